/*
 * Builds the template for a dynamic text element as named, typed properties stored through the
 * NativeElementTemplate base class. Its constructor declares the same display, color, blink,
 * visibility, axis, zoom and DynEleVar entries as ClockElementTemplate, plus Wordbreak. It also
 * declares entries for a preset value, min/max limits, a password level, the text itself, its
 * source, translation and limit coloring. Each accessor passes the matching string to GetProperty
 * or SetPropertyValue, so the declaration and the accessor must agree on name and type. The class
 * has no fields, so all of its state is held by the base class under those names.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents динамический текст template.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class DynamicTextElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Declares every entry this template exposes. Each string must match, character for
        /// character, the one its accessor below uses, and the type argument must be the same in
        /// both places.
        /// </summary>
        public DynamicTextElementTemplate()
        {
            // Font, colors and bindings are reference-typed entries, and their getters pass null
            // as GetProperty's second argument.
            this.DeclareProperty<FontRefTemplate>("Font");
            this.DeclareProperty<int>("HorizontalAlign");
            this.DeclareProperty<int>("VerticalAlign");
            // Wordbreak is the one addition to the leading display block, declared as a bool flag.
            this.DeclareProperty<bool>("Wordbreak");
            this.DeclareProperty<ColorRefTemplate>("TextColor");
            this.DeclareProperty<VarBindingTemplate>("TextColorVariable");
            this.DeclareProperty<VarBindingTemplate>("BkClVariable");
            this.DeclareProperty<ColorRefTemplate>("BackColor");
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<VarBindingTemplate>("BlinkVar");
            // The visibility entries are independent; nothing here keeps VisibilityFrom at or
            // below VisibilityTo.
            this.DeclareProperty<bool>("VisibilityFromLimit");
            this.DeclareProperty<double>("VisibilityFrom");
            this.DeclareProperty<double>("VisibilityTo");
            this.DeclareProperty<VarBindingTemplate>("VisVariable");
            // Axis groups split their bounds into double Var values and int View values, and no
            // ordering is enforced between a Min and its Max.
            this.DeclareProperty<double>("XVarMin");
            this.DeclareProperty<double>("XVarMax");
            this.DeclareProperty<int>("XViewMin");
            this.DeclareProperty<int>("XViewMax");
            this.DeclareProperty<double>("YVarMin");
            this.DeclareProperty<double>("YVarMax");
            this.DeclareProperty<int>("YViewMin");
            this.DeclareProperty<int>("YViewMax");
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
            // Preset and IsSetValue are separate bool entries; setting either one does not fill in
            // SetValue or SetValueText.
            this.DeclareProperty<bool>("Preset");
            this.DeclareProperty<bool>("IsSetValue");
            // SetValueText is a string and SetValue is a double, stored under different names, so
            // a text and a number are held at the same time. Nothing here parses one into the
            // other: writing "5" to SetValueText leaves SetValue at whatever was last stored.
            this.DeclareProperty<string>("SetValueText");
            this.DeclareProperty<double>("SetValue");
            // LimitFromVar is stored apart from Min and Max. Min and Max are plain doubles with no
            // check that Min is at or below Max.
            this.DeclareProperty<bool>("LimitFromVar");
            this.DeclareProperty<double>("Min");
            this.DeclareProperty<double>("Max");
            // DynEleVar sits after the limit entries here; the order of declarations does not tie
            // it to them in this class.
            this.DeclareProperty<VarBindingTemplate>("DynEleVar");
            // PasswordLevel is declared as ushort, so its values are limited to 0 through 65535 by
            // the type itself, and the accessor must also use ushort.
            this.DeclareProperty<ushort>("PasswordLevel");
            // DynText holds the element's text as a string, separate from SetValueText.
            this.DeclareProperty<string>("DynText");
            // TextSource uses the TextSources enum, and its getter passes TextSources.LimitText
            // rather than a zero value as the second argument.
            this.DeclareProperty<TextSources>("TextSource");
            this.DeclareProperty<bool>("TranslateText");
            this.DeclareProperty<bool>("LimitColor");
        }
        /// <summary>
        /// Reads and writes the "Font" entry declared in the constructor; the literal here must
        /// match that declaration.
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
        /// Every int-typed property in this class, this one included, is write-only, so the value
        /// can be set but not read back through the typed surface.
        /// </summary>
        public int HorizontalAlign { set { this.SetPropertyValue("HorizontalAlign", value); } }
        public int VerticalAlign { set { this.SetPropertyValue("VerticalAlign", value); } }
        /// <summary>
        /// Wordbreak's getter passes false as the second argument, like every other bool getter
        /// here.
        /// </summary>
        public bool Wordbreak
        {
            get
            {
                return this.GetProperty<bool>("Wordbreak", false);
            }
            set
            {
                this.SetPropertyValue("Wordbreak", value);
            }
        }
        /// <summary>
        /// TextColor and TextColorVariable are independent entries, so writing one leaves the other
        /// untouched.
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
        /// UseBlinkColor is stored independently of BlinkVar, and neither requires the other to be
        /// set.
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
        /// VisibilityFromLimit is a standalone flag; it does not alter VisibilityFrom, VisibilityTo
        /// or VisVariable.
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
        /// The int literal 0 converts implicitly to the double 0.0 that GetProperty&lt;double&gt;
        /// expects, and the same holds in every double getter here.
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
        /// XVarMin and XVarMax are separate entries, so writing 10 to one and 5 to the other stores
        /// both unchanged.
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
        /// XViewMin and XViewMax have only setters, and the int they pass matches their int
        /// declaration.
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
        /// The binding setters pass the reference as given, null included, to SetPropertyValue.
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
        /// The Twist bounds use the same double Var / int View split as the X and Y groups, with no
        /// ordering check.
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
        /// The zoom bounds repeat the per-axis pattern, and each bound is its own entry.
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
        /// XVarZoom and YVarZoom are stored under their own names, separate from XVar and YVar.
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
        /// Preset is a standalone flag; setting it does not change IsSetValue, SetValue or
        /// SetValueText.
        /// </summary>
        public bool Preset
        {
            get
            {
                return this.GetProperty<bool>("Preset", false);
            }
            set
            {
                this.SetPropertyValue("Preset", value);
            }
        }
        /// <summary>
        /// IsSetValue is stored apart from SetValue, so SetValue keeps its last stored number
        /// whether this flag is true or false.
        /// </summary>
        public bool IsSetValue
        {
            get
            {
                return this.GetProperty<bool>("IsSetValue", false);
            }
            set
            {
                this.SetPropertyValue("IsSetValue", value);
            }
        }
        /// <summary>
        /// The getter passes null as GetProperty's second argument, and the setter passes the
        /// string unchanged, empty or null included.
        /// </summary>
        public string SetValueText
        {
            get
            {
                return this.GetProperty<string>("SetValueText", null);
            }
            set
            {
                this.SetPropertyValue("SetValueText", value);
            }
        }
        /// <summary>
        /// SetValue is a double, so a whole number like 5 is written and read as 5.0.
        /// </summary>
        public double SetValue
        {
            get
            {
                return this.GetProperty<double>("SetValue", 0);
            }
            set
            {
                this.SetPropertyValue("SetValue", value);
            }
        }
        /// <summary>
        /// LimitFromVar is stored independently of Min and Max, and neither bound is cleared or
        /// changed when this flag is set.
        /// </summary>
        public bool LimitFromVar
        {
            get
            {
                return this.GetProperty<bool>("LimitFromVar", false);
            }
            set
            {
                this.SetPropertyValue("LimitFromVar", value);
            }
        }
        /// <summary>
        /// Min and Max are independent doubles; writing Min = 10 and Max = 5 stores both values as
        /// given.
        /// </summary>
        public double Min
        {
            get
            {
                return this.GetProperty<double>("Min", 0);
            }
            set
            {
                this.SetPropertyValue("Min", value);
            }
        }
        public double Max
        {
            get
            {
                return this.GetProperty<double>("Max", 0);
            }
            set
            {
                this.SetPropertyValue("Max", value);
            }
        }
        /// <summary>
        /// DynEleVar is a binding entry that no other property in this class reads or writes.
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
        public ushort PasswordLevel
        {
            get
            {
                // The int literal 0 is a constant within ushort range, so it converts implicitly;
                // a negative literal here would not compile.
                return this.GetProperty<ushort>("PasswordLevel", 0);
            }
            set
            {
                this.SetPropertyValue("PasswordLevel", value);
            }
        }
        /// <summary>
        /// DynText is stored exactly as set, with no trimming or null replacement in this class.
        /// </summary>
        public string DynText
        {
            get
            {
                return this.GetProperty<string>("DynText", null);
            }
            set
            {
                this.SetPropertyValue("DynText", value);
            }
        }
        public TextSources TextSource
        {
            get
            {
                // The second argument is the enum member LimitText, which this class does not tie
                // to the Min or Max entries.
                return this.GetProperty<TextSources>("TextSource", TextSources.LimitText);
            }
            set
            {
                this.SetPropertyValue("TextSource", value);
            }
        }
        /// <summary>
        /// TranslateText is a standalone flag; this class does not change DynText or SetValueText
        /// when it is set.
        /// </summary>
        public bool TranslateText
        {
            get
            {
                return this.GetProperty<bool>("TranslateText", false);
            }
            set
            {
                this.SetPropertyValue("TranslateText", value);
            }
        }
        /// <summary>
        /// LimitColor is stored apart from LimitFromVar, Min and Max, and nothing here links these
        /// entries.
        /// </summary>
        public bool LimitColor
        {
            get
            {
                return this.GetProperty<bool>("LimitColor", false);
            }
            set
            {
                this.SetPropertyValue("LimitColor", value);
            }
        }
    }
}
