/*
 * Builds the template for a clock display element as a set of named, typed properties held by the
 * NativeElementTemplate base class. The constructor registers each property name with its value
 * type through DeclareProperty. Every public property afterward reaches that same entry by passing
 * the identical string to GetProperty or SetPropertyValue. The class has no fields of its own, so
 * all of its state sits behind those names in the base class. A constructor runs before any
 * instance member can be used, so the declarations are in place before the first accessor call.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents часы template.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class ClockElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Registers the whole property set for a new clock template. Each string here is the key
        /// that one accessor below reads or writes. Adding a property therefore means declaring it
        /// here and adding an accessor that uses the same name and the same type argument.
        /// </summary>
        public ClockElementTemplate()
        {
            // Font, color and variable-binding entries are declared with their template reference
            // types, and their getters below pass null as GetProperty's second argument.
            this.DeclareProperty<FontRefTemplate>("Font");
            // Alignment values are declared as int, and this class checks no range for them.
            this.DeclareProperty<int>("HorizontalAlign");
            this.DeclareProperty<int>("VerticalAlign");
            this.DeclareProperty<ColorRefTemplate>("TextColor");
            this.DeclareProperty<VarBindingTemplate>("TextColorVariable");
            this.DeclareProperty<VarBindingTemplate>("BkClVariable");
            this.DeclareProperty<ColorRefTemplate>("BackColor");
            // Boolean flags are declared as bool, and their getters pass false as GetProperty's
            // second argument.
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<VarBindingTemplate>("BlinkVar");
            this.DeclareProperty<bool>("VisibilityFromLimit");
            // VisibilityFrom and VisibilityTo are two separate double entries; nothing here
            // requires VisibilityFrom to be at or below VisibilityTo, so any pair is stored as
            // given.
            this.DeclareProperty<double>("VisibilityFrom");
            this.DeclareProperty<double>("VisibilityTo");
            this.DeclareProperty<VarBindingTemplate>("VisVariable");
            // Each axis group pairs double VarMin/VarMax entries with int ViewMin/ViewMax entries.
            // The two halves use different declared types, so the accessors must keep double for
            // the Var bounds and int for the View bounds.
            this.DeclareProperty<double>("XVarMin");
            this.DeclareProperty<double>("XVarMax");
            this.DeclareProperty<int>("XViewMin");
            this.DeclareProperty<int>("XViewMax");
            this.DeclareProperty<double>("YVarMin");
            this.DeclareProperty<double>("YVarMax");
            this.DeclareProperty<int>("YViewMin");
            this.DeclareProperty<int>("YViewMax");
            // XVar and YVar are VarBindingTemplate entries that are declared apart from the
            // numeric bounds above; setting a binding does not change any bound.
            this.DeclareProperty<VarBindingTemplate>("XVar");
            this.DeclareProperty<VarBindingTemplate>("YVar");
            this.DeclareProperty<double>("TwistVarMin");
            this.DeclareProperty<double>("TwistVarMax");
            this.DeclareProperty<int>("TwistViewMin");
            this.DeclareProperty<int>("TwistViewMax");
            this.DeclareProperty<VarBindingTemplate>("TwistVar");
            this.DeclareProperty<double>("XZoomVarMin");
            this.DeclareProperty<double>("XZoomVarMax");
            this.DeclareProperty<int>("XZoomViewMin");
            this.DeclareProperty<int>("XZoomViewMax");
            this.DeclareProperty<double>("YZoomVarMin");
            this.DeclareProperty<double>("YZoomVarMax");
            this.DeclareProperty<int>("YZoomViewMin");
            this.DeclareProperty<int>("YZoomViewMax");
            this.DeclareProperty<VarBindingTemplate>("XVarZoom");
            this.DeclareProperty<VarBindingTemplate>("YVarZoom");
            this.DeclareProperty<VarBindingTemplate>("DynEleVar");
            // ViewType and Format are plain int codes, and this class checks no set of allowed
            // values for them.
            this.DeclareProperty<int>("ViewType");
            this.DeclareProperty<int>("Format");
            this.DeclareProperty<bool>("TwoLines");
            // Separator is the only string-typed entry in this template.
            this.DeclareProperty<string>("Separator");
        }
        /// <summary>
        /// Reads and writes the "Font" entry declared in the constructor; the literal and the type
        /// argument here must stay identical to that declaration.
        /// </summary>
        public FontRefTemplate Font
        {
            get
            {
                return this.GetProperty<FontRefTemplate>("Font", null);
            }
            set
            {
                this.SetPropertyValue("Font", value);
            }
        }
        /// <summary>
        /// Every int-typed property in this class, this one included, has only a setter. Code
        /// holding a ClockElementTemplate can write these values but cannot read them back through
        /// its typed properties.
        /// </summary>
        public int HorizontalAlign { set { this.SetPropertyValue("HorizontalAlign", value); } }
        public int VerticalAlign { set { this.SetPropertyValue("VerticalAlign", value); } }
        /// <summary>
        /// TextColor and TextColorVariable are stored as separate entries, so setting one leaves
        /// the other as it was.
        /// </summary>
        public ColorRefTemplate TextColor
        {
            get
            {
                return this.GetProperty<ColorRefTemplate>("TextColor", null);
            }
            set
            {
                this.SetPropertyValue("TextColor", value);
            }
        }
        public VarBindingTemplate TextColorVariable
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("TextColorVariable", null);
            }
            set
            {
                this.SetPropertyValue("TextColorVariable", value);
            }
        }
        /// <summary>
        /// BkClVariable and BackColor are likewise independent entries, and neither is derived from
        /// the other here.
        /// </summary>
        public VarBindingTemplate BkClVariable
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("BkClVariable", null);
            }
            set
            {
                this.SetPropertyValue("BkClVariable", value);
            }
        }
        public ColorRefTemplate BackColor
        {
            get
            {
                return this.GetProperty<ColorRefTemplate>("BackColor", null);
            }
            set
            {
                this.SetPropertyValue("BackColor", value);
            }
        }
        /// <summary>
        /// UseBlinkColor is stored independently of BlinkVar, so setting either one neither changes
        /// nor requires the other.
        /// </summary>
        public bool UseBlinkColor
        {
            get
            {
                return this.GetProperty<bool>("UseBlinkColor", false);
            }
            set
            {
                this.SetPropertyValue("UseBlinkColor", value);
            }
        }
        public VarBindingTemplate BlinkVar
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("BlinkVar", null);
            }
            set
            {
                this.SetPropertyValue("BlinkVar", value);
            }
        }
        /// <summary>
        /// VisibilityFromLimit is a standalone flag; writing it does not touch VisibilityFrom,
        /// VisibilityTo or VisVariable.
        /// </summary>
        public bool VisibilityFromLimit
        {
            get
            {
                return this.GetProperty<bool>("VisibilityFromLimit", false);
            }
            set
            {
                this.SetPropertyValue("VisibilityFromLimit", value);
            }
        }
        /// <summary>
        /// The int literal 0 passed here converts implicitly to the double 0.0 that
        /// GetProperty&lt;double&gt; expects, and the same holds for every double getter in this
        /// class.
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                return this.GetProperty<double>("VisibilityFrom", 0);
            }
            set
            {
                this.SetPropertyValue("VisibilityFrom", value);
            }
        }
        public double VisibilityTo
        {
            get
            {
                return this.GetProperty<double>("VisibilityTo", 0);
            }
            set
            {
                this.SetPropertyValue("VisibilityTo", value);
            }
        }
        public VarBindingTemplate VisVariable
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("VisVariable", null);
            }
            set
            {
                this.SetPropertyValue("VisVariable", value);
            }
        }
        /// <summary>
        /// XVarMin and XVarMax are independent entries. Nothing keeps XVarMin below XVarMax, so
        /// writing 10 to XVarMin and 5 to XVarMax stores both values as given.
        /// </summary>
        public double XVarMin
        {
            get
            {
                return this.GetProperty<double>("XVarMin", 0);
            }
            set
            {
                this.SetPropertyValue("XVarMin", value);
            }
        }
        public double XVarMax
        {
            get
            {
                return this.GetProperty<double>("XVarMax", 0);
            }
            set
            {
                this.SetPropertyValue("XVarMax", value);
            }
        }
        /// <summary>
        /// XViewMin and XViewMax are write-only; the int passed to SetPropertyValue matches their
        /// int declaration.
        /// </summary>
        public int XViewMin { set { this.SetPropertyValue("XViewMin", value); } }
        public int XViewMax { set { this.SetPropertyValue("XViewMax", value); } }
        public double YVarMin
        {
            get
            {
                return this.GetProperty<double>("YVarMin", 0);
            }
            set
            {
                this.SetPropertyValue("YVarMin", value);
            }
        }
        public double YVarMax
        {
            get
            {
                return this.GetProperty<double>("YVarMax", 0);
            }
            set
            {
                this.SetPropertyValue("YVarMax", value);
            }
        }
        public int YViewMin { set { this.SetPropertyValue("YViewMin", value); } }
        public int YViewMax { set { this.SetPropertyValue("YViewMax", value); } }
        /// <summary>
        /// The setter passes the binding reference exactly as given, null included, to
        /// SetPropertyValue.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("XVar", null);
            }
            set
            {
                this.SetPropertyValue("XVar", value);
            }
        }
        public VarBindingTemplate YVar
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("YVar", null);
            }
            set
            {
                this.SetPropertyValue("YVar", value);
            }
        }
        /// <summary>
        /// The Twist bounds follow the same double Var / int View split as the X and Y groups, and
        /// this class checks no ordering between them.
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                return this.GetProperty<double>("TwistVarMin", 0);
            }
            set
            {
                this.SetPropertyValue("TwistVarMin", value);
            }
        }
        public double TwistVarMax
        {
            get
            {
                return this.GetProperty<double>("TwistVarMax", 0);
            }
            set
            {
                this.SetPropertyValue("TwistVarMax", value);
            }
        }
        /// <summary>
        /// TwistViewMin and TwistViewMax are write-only int entries, like the other View bounds.
        /// </summary>
        public int TwistViewMin { set { this.SetPropertyValue("TwistViewMin", value); } }
        public int TwistViewMax { set { this.SetPropertyValue("TwistViewMax", value); } }
        public VarBindingTemplate TwistVar
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("TwistVar", null);
            }
            set
            {
                this.SetPropertyValue("TwistVar", value);
            }
        }
        /// <summary>
        /// The zoom bounds repeat the same pattern for each axis, and each is a separate entry with
        /// no ordering check.
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return this.GetProperty<double>("XZoomVarMin", 0);
            }
            set
            {
                this.SetPropertyValue("XZoomVarMin", value);
            }
        }
        public double XZoomVarMax
        {
            get
            {
                return this.GetProperty<double>("XZoomVarMax", 0);
            }
            set
            {
                this.SetPropertyValue("XZoomVarMax", value);
            }
        }
        /// <summary>
        /// XZoomViewMin and XZoomViewMax are write-only int entries.
        /// </summary>
        public int XZoomViewMin { set { this.SetPropertyValue("XZoomViewMin", value); } }
        public int XZoomViewMax { set { this.SetPropertyValue("XZoomViewMax", value); } }
        public double YZoomVarMin
        {
            get
            {
                return this.GetProperty<double>("YZoomVarMin", 0);
            }
            set
            {
                this.SetPropertyValue("YZoomVarMin", value);
            }
        }
        public double YZoomVarMax
        {
            get
            {
                return this.GetProperty<double>("YZoomVarMax", 0);
            }
            set
            {
                this.SetPropertyValue("YZoomVarMax", value);
            }
        }
        public int YZoomViewMin { set { this.SetPropertyValue("YZoomViewMin", value); } }
        public int YZoomViewMax { set { this.SetPropertyValue("YZoomViewMax", value); } }
        /// <summary>
        /// XVarZoom and YVarZoom are bindings kept apart from XVar and YVar; each one is stored
        /// under its own name.
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("XVarZoom", null);
            }
            set
            {
                this.SetPropertyValue("XVarZoom", value);
            }
        }
        public VarBindingTemplate YVarZoom
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("YVarZoom", null);
            }
            set
            {
                this.SetPropertyValue("YVarZoom", value);
            }
        }
        /// <summary>
        /// DynEleVar is a binding entry that no other property in this class reads or sets.
        /// </summary>
        public VarBindingTemplate DynEleVar
        {
            get
            {
                return this.GetProperty<VarBindingTemplate>("DynEleVar", null);
            }
            set
            {
                this.SetPropertyValue("DynEleVar", value);
            }
        }
        /// <summary>
        /// ViewType and Format are write-only, so their stored codes cannot be read through this
        /// class.
        /// </summary>
        public int ViewType { set { this.SetPropertyValue("ViewType", value); } }
        public int Format { set { this.SetPropertyValue("Format", value); } }
        /// <summary>
        /// TwoLines is a standalone flag; Separator is stored whether TwoLines is true or false.
        /// </summary>
        public bool TwoLines
        {
            get
            {
                return this.GetProperty<bool>("TwoLines", false);
            }
            set
            {
                this.SetPropertyValue("TwoLines", value);
            }
        }
        /// <summary>
        /// The setter passes the string unchanged, so null and empty strings both reach
        /// SetPropertyValue as given.
        /// </summary>
        public string Separator
        {
            get
            {
                return this.GetProperty<string>("Separator", null);
            }
            set
            {
                this.SetPropertyValue("Separator", value);
            }
        }
    }
}
