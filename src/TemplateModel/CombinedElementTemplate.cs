/*
 * Builds the property set of a combined element as named, typed entries on top of
 * NativeElementTemplate and exposes them as strongly typed C# properties. The constructor
 * registers each key with its type through DeclareProperty. Afterwards every accessor reads
 * through GetProperty or writes through SetPropertyValue using the identical string literal, so
 * the constructor list and the accessors must stay spelled alike. The keys fall into groups by
 * name prefix: font and alignment, visibility, blinking, X/Y, X/Y zoom, twist, set value, limits,
 * a dynamic binding and an array of StateTemplate entries. Some int entries have setters only, and
 * States has a getter only.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// The template of the combined element.
    /// <para>Шаблон комбинированного элемента.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class CombinedElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Registers all 46 keys before any accessor can be reached, because the accessors are
        /// instance members and run only after construction. The generic argument fixes each
        /// entry's type. For example, Font is registered as FontRefTemplate and its getter asks
        /// GetProperty&lt;FontRefTemplate&gt;, so a change of type here has to be repeated in the
        /// matching accessor.
        /// </summary>
        public CombinedElementTemplate()
        {
            DeclareProperty<FontRefTemplate>("Font");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<bool>("Wordbreak");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            // VisVariable, BlinkVar, XVar, YVar, XVarZoom, YVarZoom, TwistVar and DynEleVar are
            // all registered with the same VarBindingTemplate type, each under its own key.
            DeclareProperty<VarBindingTemplate>("VisVariable");
            DeclareProperty<bool>("UseBlinkColor");
            DeclareProperty<VarBindingTemplate>("BlinkVar");
            // Each X, Y, X-zoom, Y-zoom and twist group registers its Var bounds as double and its
            // View bounds as int, and the accessors below keep that split.
            DeclareProperty<double>("XVarMin");
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            DeclareProperty<VarBindingTemplate>("XVar");
            DeclareProperty<VarBindingTemplate>("YVar");
            DeclareProperty<double>("XZoomVarMin");
            DeclareProperty<double>("XZoomVarMax");
            DeclareProperty<int>("XZoomViewMin");
            DeclareProperty<int>("XZoomViewMax");
            DeclareProperty<double>("YZoomVarMin");
            DeclareProperty<double>("YZoomVarMax");
            DeclareProperty<int>("YZoomViewMin");
            DeclareProperty<int>("YZoomViewMax");
            DeclareProperty<VarBindingTemplate>("XVarZoom");
            DeclareProperty<VarBindingTemplate>("YVarZoom");
            DeclareProperty<double>("TwistVarMin");
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingTemplate>("TwistVar");
            DeclareProperty<bool>("Preset");
            DeclareProperty<bool>("IsSetValue");
            // SetValueText (string) and SetValue (double) are two separate keys, and nothing in
            // this class converts one into the other.
            DeclareProperty<string>("SetValueText");
            DeclareProperty<double>("SetValue");
            DeclareProperty<bool>("LimitFromVar");
            DeclareProperty<double>("Min");
            DeclareProperty<double>("Max");
            DeclareProperty<VarBindingTemplate>("DynEleVar");
            // Registered as an array type; the States accessor reads it back through
            // GetPropertyArray rather than GetProperty.
            DeclareProperty<StateTemplate[]>("States");
            DeclareProperty<int>("RepresentationStyle");
            DeclareProperty<bool>("OriginalSize");
        }


        #region Design

        /// <summary>
        /// Reads and writes the FontRefTemplate registered under "Font". The same key is used in
        /// the constructor, the getter and the setter.
        /// </summary>
        public FontRefTemplate Font
        {
            get { return GetProperty<FontRefTemplate>("Font"); }
            set { SetPropertyValue("Font", value); }
        }

        /// <summary>
        /// Has only a setter. The int is stored under "HorizontalAlign", and this class offers no
        /// typed way to read it back; VerticalAlign below follows the same pattern.
        /// </summary>
        public int HorizontalAlign
        {
            set { SetPropertyValue("HorizontalAlign", value); }
        }

        public int VerticalAlign
        {
            set { SetPropertyValue("VerticalAlign", value); }
        }

        public bool Wordbreak
        {
            get { return GetProperty<bool>("Wordbreak"); }
            set { SetPropertyValue("Wordbreak", value); }
        }

        /// <summary>
        /// First of the visibility keys. The flag and the two double bounds VisibilityFrom and
        /// VisibilityTo are stored as independent entries, and this class does not enforce any
        /// order between the bounds.
        /// </summary>
        public bool VisibilityFromLimit
        {
            get { return GetProperty<bool>("VisibilityFromLimit"); }
            set { SetPropertyValue("VisibilityFromLimit", value); }
        }

        public double VisibilityFrom
        {
            get { return GetProperty<double>("VisibilityFrom"); }
            set { SetPropertyValue("VisibilityFrom", value); }
        }

        public double VisibilityTo
        {
            get { return GetProperty<double>("VisibilityTo"); }
            set { SetPropertyValue("VisibilityTo", value); }
        }

        /// <summary>
        /// Holds the variable binding for the visibility group, stored under its own key apart from
        /// the flag and the bounds above it.
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get { return GetProperty<VarBindingTemplate>("VisVariable"); }
            set { SetPropertyValue("VisVariable", value); }
        }

        /// <summary>
        /// UseBlinkColor and BlinkVar are stored separately; setting the flag does not create or
        /// require a binding in this class.
        /// </summary>
        public bool UseBlinkColor
        {
            get { return GetProperty<bool>("UseBlinkColor"); }
            set { SetPropertyValue("UseBlinkColor", value); }
        }

        public VarBindingTemplate BlinkVar
        {
            get { return GetProperty<VarBindingTemplate>("BlinkVar"); }
            set { SetPropertyValue("BlinkVar", value); }
        }

        /// <summary>
        /// The X group pairs double bounds (XVarMin, XVarMax) with int bounds (XViewMin, XViewMax)
        /// and the XVar binding. The Y group repeats the same shape with the Y prefix.
        /// </summary>
        public double XVarMin
        {
            get { return GetProperty<double>("XVarMin"); }
            set { SetPropertyValue("XVarMin", value); }
        }

        public double XVarMax
        {
            get { return GetProperty<double>("XVarMax"); }
            set { SetPropertyValue("XVarMax", value); }
        }

        /// <summary>
        /// Has only a setter, like every int View bound in the X, Y, zoom and twist groups. A
        /// caller passes an int, which matches the int type registered for this key.
        /// </summary>
        public int XViewMin
        {
            set { SetPropertyValue("XViewMin", value); }
        }

        public int XViewMax
        {
            set { SetPropertyValue("XViewMax", value); }
        }

        public double YVarMin
        {
            get { return GetProperty<double>("YVarMin"); }
            set { SetPropertyValue("YVarMin", value); }
        }

        public double YVarMax
        {
            get { return GetProperty<double>("YVarMax"); }
            set { SetPropertyValue("YVarMax", value); }
        }

        public int YViewMin
        {
            set { SetPropertyValue("YViewMin", value); }
        }

        public int YViewMax
        {
            set { SetPropertyValue("YViewMax", value); }
        }

        /// <summary>
        /// XVar and YVar are bindings that sit beside the X and Y numeric bounds; no rule here
        /// links a binding to its bounds.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get { return GetProperty<VarBindingTemplate>("XVar"); }
            set { SetPropertyValue("XVar", value); }
        }

        public VarBindingTemplate YVar
        {
            get { return GetProperty<VarBindingTemplate>("YVar"); }
            set { SetPropertyValue("YVar", value); }
        }

        /// <summary>
        /// The zoom groups mirror the X/Y layout under the XZoom and YZoom prefixes, with double
        /// Var bounds, int View bounds and the XVarZoom/YVarZoom bindings.
        /// </summary>
        public double XZoomVarMin
        {
            get { return GetProperty<double>("XZoomVarMin"); }
            set { SetPropertyValue("XZoomVarMin", value); }
        }

        public double XZoomVarMax
        {
            get { return GetProperty<double>("XZoomVarMax"); }
            set { SetPropertyValue("XZoomVarMax", value); }
        }

        public int XZoomViewMin
        {
            set { SetPropertyValue("XZoomViewMin", value); }
        }

        public int XZoomViewMax
        {
            set { SetPropertyValue("XZoomViewMax", value); }
        }

        public double YZoomVarMin
        {
            get { return GetProperty<double>("YZoomVarMin"); }
            set { SetPropertyValue("YZoomVarMin", value); }
        }

        public double YZoomVarMax
        {
            get { return GetProperty<double>("YZoomVarMax"); }
            set { SetPropertyValue("YZoomVarMax", value); }
        }

        public int YZoomViewMin
        {
            set { SetPropertyValue("YZoomViewMin", value); }
        }

        public int YZoomViewMax
        {
            set { SetPropertyValue("YZoomViewMax", value); }
        }

        public VarBindingTemplate XVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("XVarZoom"); }
            set { SetPropertyValue("XVarZoom", value); }
        }

        public VarBindingTemplate YVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("YVarZoom"); }
            set { SetPropertyValue("YVarZoom", value); }
        }

        /// <summary>
        /// The twist group has the same layout again: double TwistVarMin and TwistVarMax, int
        /// TwistViewMin and TwistViewMax, and the TwistVar binding.
        /// </summary>
        public double TwistVarMin
        {
            get { return GetProperty<double>("TwistVarMin"); }
            set { SetPropertyValue("TwistVarMin", value); }
        }

        public double TwistVarMax
        {
            get { return GetProperty<double>("TwistVarMax"); }
            set { SetPropertyValue("TwistVarMax", value); }
        }

        public int TwistViewMin
        {
            set { SetPropertyValue("TwistViewMin", value); }
        }

        public int TwistViewMax
        {
            set { SetPropertyValue("TwistViewMax", value); }
        }

        public VarBindingTemplate TwistVar
        {
            get { return GetProperty<VarBindingTemplate>("TwistVar"); }
            set { SetPropertyValue("TwistVar", value); }
        }

        /// <summary>
        /// Preset and IsSetValue are two independent bool keys. Neither accessor reads or changes
        /// the other, or the SetValue entries.
        /// </summary>
        public bool Preset
        {
            get { return GetProperty<bool>("Preset"); }
            set { SetPropertyValue("Preset", value); }
        }

        public bool IsSetValue
        {
            get { return GetProperty<bool>("IsSetValue"); }
            set { SetPropertyValue("IsSetValue", value); }
        }

        public string SetValueText
        {
            get { return GetProperty<string>("SetValueText"); }
            set { SetPropertyValue("SetValueText", value); }
        }

        /// <summary>
        /// Stored as a double under "SetValue", separate from SetValueText, so setting one leaves
        /// the other unchanged.
        /// </summary>
        public double SetValue
        {
            get { return GetProperty<double>("SetValue"); }
            set { SetPropertyValue("SetValue", value); }
        }

        /// <summary>
        /// LimitFromVar, Min and Max are stored as plain entries. No comparison between Min and Max
        /// happens here, so Min may be set above Max.
        /// </summary>
        public bool LimitFromVar
        {
            get { return GetProperty<bool>("LimitFromVar"); }
            set { SetPropertyValue("LimitFromVar", value); }
        }

        public double Min
        {
            get { return GetProperty<double>("Min"); }
            set { SetPropertyValue("Min", value); }
        }

        public double Max
        {
            get { return GetProperty<double>("Max"); }
            set { SetPropertyValue("Max", value); }
        }

        /// <summary>
        /// Holds the element's dynamic variable binding under the "DynEleVar" key.
        /// </summary>
        public VarBindingTemplate DynEleVar
        {
            get { return GetProperty<VarBindingTemplate>("DynEleVar"); }
            set { SetPropertyValue("DynEleVar", value); }
        }

        /// <summary>
        /// Has a getter only, which exposes the StateTemplate[] entry as an IEnumerable through
        /// GetPropertyArray. Callers cannot replace the array through this class.
        /// </summary>
        public IEnumerable<StateTemplate> States
        {
            get { return GetPropertyArray<StateTemplate>("States"); }
        }

        /// <summary>
        /// Has only a setter, and the int is stored under "RepresentationStyle".
        /// </summary>
        public int RepresentationStyle
        {
            set { SetPropertyValue("RepresentationStyle", value); }
        }

        /// <summary>
        /// A bool read and written under "OriginalSize", the last key registered in the
        /// constructor.
        /// </summary>
        public bool OriginalSize
        {
            get { return GetProperty<bool>("OriginalSize"); }
            set { SetPropertyValue("OriginalSize", value); }
        }

        #endregion
    }
}
