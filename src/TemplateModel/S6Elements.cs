/*
 * Defines template classes for two kinds of display element, a numerical value element and a bar
 * graph element, both built on NativeElementTemplate. Neither class keeps fields of its own. Each
 * constructor registers every property by name and type through DeclareProperty. Each public
 * property then reads or writes that named entry through GetProperty and SetPropertyValue. The
 * name key always comes from nameof on the property itself, so the declaration and the accessors
 * stay matched when a property is renamed. Most properties appear in both classes with the same
 * names and types, but each class declares them separately, so a change to a shared property has
 * to be made in both.
 */
namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Representation of NumericalValueElement
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class NumericalValueElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// The base constructor runs first, then every property this class exposes is declared.
        /// Each accessor below looks up its entry by the same name, so a new property needs a
        /// matching DeclareProperty line here whose type argument is the same one its getter passes
        /// to GetProperty.
        /// </summary>
        public NumericalValueElementTemplate() : base()
        {
            // Reference-typed entries such as FontRefTemplate, ColorRefTemplate and
            // VarBindingTemplate are declared the same way as the value-typed ones; the accessor
            // reads each back with the same type argument used here.
            this.DeclareProperty<FontRefTemplate>(nameof(Font));
            // The two alignment entries are plain ints. Their properties further down have setters
            // only, so this class can store them but offers no getter to read them back.
            this.DeclareProperty<int>(nameof(HorizontalAlign));
            this.DeclareProperty<int>(nameof(VerticalAlign));
            // Colour entries come in pairs of a colour reference and a variable binding: TextColor
            // with TextColorVariable, and BackColor with BkClVariable. The two halves of each pair
            // are declared and set independently, so either can be set without the other.
            this.DeclareProperty<ColorRefTemplate>(nameof(TextColor));
            this.DeclareProperty<VarBindingTemplate>(nameof(TextColorVariable));
            this.DeclareProperty<VarBindingTemplate>(nameof(BkClVariable));
            this.DeclareProperty<ColorRefTemplate>(nameof(BackColor));
            // VisibilityFromLimit is a bool stored next to the double bounds VisibilityFrom and
            // VisibilityTo and the VisVariable binding. Nothing here checks that From is below To,
            // so a reversed or equal pair is stored as given.
            this.DeclareProperty<bool>(nameof(VisibilityFromLimit));
            this.DeclareProperty<double>(nameof(VisibilityFrom));
            this.DeclareProperty<double>(nameof(VisibilityTo));
            this.DeclareProperty<VarBindingTemplate>(nameof(VisVariable));
            this.DeclareProperty<bool>(nameof(UseBlinkColor));
            this.DeclareProperty<VarBindingTemplate>(nameof(BlinkVar));
            // From here three groups repeat one layout: a pair of double Var bounds, a pair of int
            // View bounds, and their bindings (XVar and YVar, XVarZoom and YVarZoom, or TwistVar).
            // Because the Var bounds are doubles and the View bounds are ints, XVarMin can hold
            // 12.5, but XViewMin needs an int such as 12, and the caller has to convert it
            // explicitly.
            this.DeclareProperty<double>(nameof(XVarMin));
            this.DeclareProperty<double>(nameof(XVarMax));
            this.DeclareProperty<int>(nameof(XViewMin));
            this.DeclareProperty<int>(nameof(XViewMax));
            this.DeclareProperty<double>(nameof(YVarMin));
            this.DeclareProperty<double>(nameof(YVarMax));
            this.DeclareProperty<int>(nameof(YViewMin));
            this.DeclareProperty<int>(nameof(YViewMax));
            this.DeclareProperty<VarBindingTemplate>(nameof(XVar));
            this.DeclareProperty<VarBindingTemplate>(nameof(YVar));
            // The zoom group mirrors the X and Y group name for name, with Zoom inserted, and has
            // its own entries, so setting XVarMin leaves XZoomVarMin unchanged.
            this.DeclareProperty<double>(nameof(XZoomVarMin));
            this.DeclareProperty<double>(nameof(XZoomVarMax));
            this.DeclareProperty<int>(nameof(XZoomViewMin));
            this.DeclareProperty<int>(nameof(XZoomViewMax));
            this.DeclareProperty<double>(nameof(YZoomVarMin));
            this.DeclareProperty<double>(nameof(YZoomVarMax));
            this.DeclareProperty<int>(nameof(YZoomViewMin));
            this.DeclareProperty<int>(nameof(YZoomViewMax));
            this.DeclareProperty<VarBindingTemplate>(nameof(XVarZoom));
            this.DeclareProperty<VarBindingTemplate>(nameof(YVarZoom));
            // The twist group covers a single axis: two double bounds, two int bounds and the
            // single TwistVar binding.
            this.DeclareProperty<double>(nameof(TwistVarMin));
            this.DeclareProperty<double>(nameof(TwistVarMax));
            this.DeclareProperty<int>(nameof(TwistViewMin));
            this.DeclareProperty<int>(nameof(TwistViewMax));
            this.DeclareProperty<VarBindingTemplate>(nameof(TwistVar));
            // Preset, IsSetValue, SetValueText and SetValue are four independent entries.
            // SetValueText is a string and SetValue a double, and no accessor converts one into
            // the other, so whoever sets them must keep them consistent.
            this.DeclareProperty<bool>(nameof(Preset));
            this.DeclareProperty<bool>(nameof(IsSetValue));
            this.DeclareProperty<string>(nameof(SetValueText));
            this.DeclareProperty<double>(nameof(SetValue));
            // LimitFromVar sits beside the Min and Max doubles and the DynEleVar binding. As with
            // the visibility bounds, no ordering between Min and Max is enforced here.
            this.DeclareProperty<bool>(nameof(LimitFromVar));
            this.DeclareProperty<double>(nameof(Min));
            this.DeclareProperty<double>(nameof(Max));
            this.DeclareProperty<VarBindingTemplate>(nameof(DynEleVar));
            // PasswordLevel is declared as System.UInt16, so it holds 0 to 65535. A caller holding
            // an int must cast it, and a value such as 70000 does not fit.
            this.DeclareProperty<System.UInt16>(nameof(PasswordLevel));
            // The last four flags, LimitColor, ShowUnit, Percentage and Absolute, belong only to
            // the numerical value element; the bar graph template declares none of them.
            this.DeclareProperty<bool>(nameof(LimitColor));
            this.DeclareProperty<bool>(nameof(ShowUnit));
            this.DeclareProperty<bool>(nameof(Percentage));
            this.DeclareProperty<bool>(nameof(Absolute));
        }

        /// <summary>
        /// Each getter passes the nameof key and the declared type to GetProperty, and each setter
        /// passes the same key and the incoming value to SetPropertyValue. The value is therefore
        /// held by the base class, not in a field of this class.
        /// </summary>
        public FontRefTemplate Font { get { return this.GetProperty<FontRefTemplate>(nameof(Font)); } set { this.SetPropertyValue(nameof(Font), value); } }
        /// <summary>
        /// HorizontalAlign and VerticalAlign have setters only, so code that needs their values
        /// cannot read them back through this class.
        /// </summary>
        public int HorizontalAlign { set {this.SetPropertyValue(nameof(HorizontalAlign), value); }}
        public int VerticalAlign { set {this.SetPropertyValue(nameof(VerticalAlign), value); }}
        public ColorRefTemplate TextColor { get { return this.GetProperty<ColorRefTemplate>(nameof(TextColor)); } set { this.SetPropertyValue(nameof(TextColor), value); } }
        public VarBindingTemplate TextColorVariable { get { return this.GetProperty<VarBindingTemplate>(nameof(TextColorVariable)); } set { this.SetPropertyValue(nameof(TextColorVariable), value); } }
        public VarBindingTemplate BkClVariable { get { return this.GetProperty<VarBindingTemplate>(nameof(BkClVariable)); } set { this.SetPropertyValue(nameof(BkClVariable), value); } }
        public ColorRefTemplate BackColor { get { return this.GetProperty<ColorRefTemplate>(nameof(BackColor)); } set { this.SetPropertyValue(nameof(BackColor), value); } }
        /// <summary>
        /// The visibility, blink and colour accessors below match those of the bar graph class line
        /// for line, including their types.
        /// </summary>
        public bool VisibilityFromLimit { get { return this.GetProperty<bool>(nameof(VisibilityFromLimit)); } set { this.SetPropertyValue(nameof(VisibilityFromLimit), value); } }
        public double VisibilityFrom { get { return this.GetProperty<double>(nameof(VisibilityFrom)); } set { this.SetPropertyValue(nameof(VisibilityFrom), value); } }
        public double VisibilityTo { get { return this.GetProperty<double>(nameof(VisibilityTo)); } set { this.SetPropertyValue(nameof(VisibilityTo), value); } }
        public VarBindingTemplate VisVariable { get { return this.GetProperty<VarBindingTemplate>(nameof(VisVariable)); } set { this.SetPropertyValue(nameof(VisVariable), value); } }
        public bool UseBlinkColor { get { return this.GetProperty<bool>(nameof(UseBlinkColor)); } set { this.SetPropertyValue(nameof(UseBlinkColor), value); } }
        public VarBindingTemplate BlinkVar { get { return this.GetProperty<VarBindingTemplate>(nameof(BlinkVar)); } set { this.SetPropertyValue(nameof(BlinkVar), value); } }
        /// <summary>
        /// The X and Y Var bounds have both a getter and a setter, unlike the View bounds that
        /// follow them.
        /// </summary>
        public double XVarMin { get { return this.GetProperty<double>(nameof(XVarMin)); } set { this.SetPropertyValue(nameof(XVarMin), value); } }
        public double XVarMax { get { return this.GetProperty<double>(nameof(XVarMax)); } set { this.SetPropertyValue(nameof(XVarMax), value); } }
        /// <summary>
        /// XViewMin, XViewMax and the View bounds of every other group are setter-only int
        /// properties, matching their int declarations in the constructor.
        /// </summary>
        public int XViewMin { set {this.SetPropertyValue(nameof(XViewMin), value); }}
        public int XViewMax { set {this.SetPropertyValue(nameof(XViewMax), value); }}
        public double YVarMin { get { return this.GetProperty<double>(nameof(YVarMin)); } set { this.SetPropertyValue(nameof(YVarMin), value); } }
        public double YVarMax { get { return this.GetProperty<double>(nameof(YVarMax)); } set { this.SetPropertyValue(nameof(YVarMax), value); } }
        public int YViewMin { set {this.SetPropertyValue(nameof(YViewMin), value); }}
        public int YViewMax { set {this.SetPropertyValue(nameof(YViewMax), value); }}
        /// <summary>
        /// XVar and YVar take whole VarBindingTemplate references; the accessors pass them to the
        /// base methods without inspecting them.
        /// </summary>
        public VarBindingTemplate XVar { get { return this.GetProperty<VarBindingTemplate>(nameof(XVar)); } set { this.SetPropertyValue(nameof(XVar), value); } }
        public VarBindingTemplate YVar { get { return this.GetProperty<VarBindingTemplate>(nameof(YVar)); } set { this.SetPropertyValue(nameof(YVar), value); } }
        public double XZoomVarMin { get { return this.GetProperty<double>(nameof(XZoomVarMin)); } set { this.SetPropertyValue(nameof(XZoomVarMin), value); } }
        public double XZoomVarMax { get { return this.GetProperty<double>(nameof(XZoomVarMax)); } set { this.SetPropertyValue(nameof(XZoomVarMax), value); } }
        public int XZoomViewMin { set {this.SetPropertyValue(nameof(XZoomViewMin), value); }}
        public int XZoomViewMax { set {this.SetPropertyValue(nameof(XZoomViewMax), value); }}
        public double YZoomVarMin { get { return this.GetProperty<double>(nameof(YZoomVarMin)); } set { this.SetPropertyValue(nameof(YZoomVarMin), value); } }
        public double YZoomVarMax { get { return this.GetProperty<double>(nameof(YZoomVarMax)); } set { this.SetPropertyValue(nameof(YZoomVarMax), value); } }
        public int YZoomViewMin { set {this.SetPropertyValue(nameof(YZoomViewMin), value); }}
        public int YZoomViewMax { set {this.SetPropertyValue(nameof(YZoomViewMax), value); }}
        /// <summary>
        /// The zoom bindings are stored under their own names, XVarZoom and YVarZoom, separately
        /// from XVar and YVar.
        /// </summary>
        public VarBindingTemplate XVarZoom { get { return this.GetProperty<VarBindingTemplate>(nameof(XVarZoom)); } set { this.SetPropertyValue(nameof(XVarZoom), value); } }
        public VarBindingTemplate YVarZoom { get { return this.GetProperty<VarBindingTemplate>(nameof(YVarZoom)); } set { this.SetPropertyValue(nameof(YVarZoom), value); } }
        public double TwistVarMin { get { return this.GetProperty<double>(nameof(TwistVarMin)); } set { this.SetPropertyValue(nameof(TwistVarMin), value); } }
        public double TwistVarMax { get { return this.GetProperty<double>(nameof(TwistVarMax)); } set { this.SetPropertyValue(nameof(TwistVarMax), value); } }
        public int TwistViewMin { set {this.SetPropertyValue(nameof(TwistViewMin), value); }}
        public int TwistViewMax { set {this.SetPropertyValue(nameof(TwistViewMax), value); }}
        public VarBindingTemplate TwistVar { get { return this.GetProperty<VarBindingTemplate>(nameof(TwistVar)); } set { this.SetPropertyValue(nameof(TwistVar), value); } }
        /// <summary>
        /// Preset and IsSetValue are plain bool entries with both accessors and no link between
        /// them in this class.
        /// </summary>
        public bool Preset { get { return this.GetProperty<bool>(nameof(Preset)); } set { this.SetPropertyValue(nameof(Preset), value); } }
        public bool IsSetValue { get { return this.GetProperty<bool>(nameof(IsSetValue)); } set { this.SetPropertyValue(nameof(IsSetValue), value); } }
        /// <summary>
        /// SetValueText is the only string-typed property in either class. The setter passes the
        /// value, null included, straight to SetPropertyValue, so how null is handled rests there.
        /// </summary>
        public string SetValueText { get { return this.GetProperty<string>(nameof(SetValueText)); } set { this.SetPropertyValue(nameof(SetValueText), value); } }
        public double SetValue { get { return this.GetProperty<double>(nameof(SetValue)); } set { this.SetPropertyValue(nameof(SetValue), value); } }
        public bool LimitFromVar { get { return this.GetProperty<bool>(nameof(LimitFromVar)); } set { this.SetPropertyValue(nameof(LimitFromVar), value); } }
        public double Min { get { return this.GetProperty<double>(nameof(Min)); } set { this.SetPropertyValue(nameof(Min), value); } }
        public double Max { get { return this.GetProperty<double>(nameof(Max)); } set { this.SetPropertyValue(nameof(Max), value); } }
        public VarBindingTemplate DynEleVar { get { return this.GetProperty<VarBindingTemplate>(nameof(DynEleVar)); } set { this.SetPropertyValue(nameof(DynEleVar), value); } }
        /// <summary>
        /// The getter reads the entry back as UInt16, the same type it is declared with in the
        /// constructor; using another type argument here would break that match.
        /// </summary>
        public System.UInt16 PasswordLevel { get { return this.GetProperty<System.UInt16>(nameof(PasswordLevel)); } set { this.SetPropertyValue(nameof(PasswordLevel), value); } }
        /// <summary>
        /// These four accessors close the numerical element. The class adds no behaviour beyond
        /// storing and returning its named entries.
        /// </summary>
        public bool LimitColor { get { return this.GetProperty<bool>(nameof(LimitColor)); } set { this.SetPropertyValue(nameof(LimitColor), value); } }
        public bool ShowUnit { get { return this.GetProperty<bool>(nameof(ShowUnit)); } set { this.SetPropertyValue(nameof(ShowUnit), value); } }
        public bool Percentage { get { return this.GetProperty<bool>(nameof(Percentage)); } set { this.SetPropertyValue(nameof(Percentage), value); } }
        public bool Absolute { get { return this.GetProperty<bool>(nameof(Absolute)); } set { this.SetPropertyValue(nameof(Absolute), value); } }
    }

    /// <summary>
    /// Representation of BarGraphElement
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class BarGraphElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Follows the same pattern as the numerical element's constructor, but declares the shared
        /// colour, visibility, axis and limit entries first and leaves Font and its own four
        /// entries for the end.
        /// </summary>
        public BarGraphElementTemplate() : base()
        {
            // No alignment entries are declared here. The shared list runs from TextColor through
            // DynEleVar with the same names and types as in the numerical element.
            this.DeclareProperty<ColorRefTemplate>(nameof(TextColor));
            this.DeclareProperty<VarBindingTemplate>(nameof(TextColorVariable));
            this.DeclareProperty<VarBindingTemplate>(nameof(BkClVariable));
            this.DeclareProperty<ColorRefTemplate>(nameof(BackColor));
            this.DeclareProperty<bool>(nameof(VisibilityFromLimit));
            this.DeclareProperty<double>(nameof(VisibilityFrom));
            this.DeclareProperty<double>(nameof(VisibilityTo));
            this.DeclareProperty<VarBindingTemplate>(nameof(VisVariable));
            this.DeclareProperty<bool>(nameof(UseBlinkColor));
            this.DeclareProperty<VarBindingTemplate>(nameof(BlinkVar));
            // These are the same X, Y, zoom and twist groups as in the numerical element, again
            // with double Var bounds and int View bounds.
            this.DeclareProperty<double>(nameof(XVarMin));
            this.DeclareProperty<double>(nameof(XVarMax));
            this.DeclareProperty<int>(nameof(XViewMin));
            this.DeclareProperty<int>(nameof(XViewMax));
            this.DeclareProperty<double>(nameof(YVarMin));
            this.DeclareProperty<double>(nameof(YVarMax));
            this.DeclareProperty<int>(nameof(YViewMin));
            this.DeclareProperty<int>(nameof(YViewMax));
            this.DeclareProperty<VarBindingTemplate>(nameof(XVar));
            this.DeclareProperty<VarBindingTemplate>(nameof(YVar));
            this.DeclareProperty<double>(nameof(XZoomVarMin));
            this.DeclareProperty<double>(nameof(XZoomVarMax));
            this.DeclareProperty<int>(nameof(XZoomViewMin));
            this.DeclareProperty<int>(nameof(XZoomViewMax));
            this.DeclareProperty<double>(nameof(YZoomVarMin));
            this.DeclareProperty<double>(nameof(YZoomVarMax));
            this.DeclareProperty<int>(nameof(YZoomViewMin));
            this.DeclareProperty<int>(nameof(YZoomViewMax));
            this.DeclareProperty<VarBindingTemplate>(nameof(XVarZoom));
            this.DeclareProperty<VarBindingTemplate>(nameof(YVarZoom));
            this.DeclareProperty<double>(nameof(TwistVarMin));
            this.DeclareProperty<double>(nameof(TwistVarMax));
            this.DeclareProperty<int>(nameof(TwistViewMin));
            this.DeclareProperty<int>(nameof(TwistViewMax));
            this.DeclareProperty<VarBindingTemplate>(nameof(TwistVar));
            // Preset through DynEleVar match the numerical element's entries of the same names and
            // types, with SetValueText again the only string.
            this.DeclareProperty<bool>(nameof(Preset));
            this.DeclareProperty<bool>(nameof(IsSetValue));
            this.DeclareProperty<string>(nameof(SetValueText));
            this.DeclareProperty<double>(nameof(SetValue));
            this.DeclareProperty<bool>(nameof(LimitFromVar));
            this.DeclareProperty<double>(nameof(Min));
            this.DeclareProperty<double>(nameof(Max));
            this.DeclareProperty<VarBindingTemplate>(nameof(DynEleVar));
            // Font is shared with the numerical element, while Direction, ShowScale, ViewMin and
            // ViewMax are declared only in the bar graph.
            this.DeclareProperty<FontRefTemplate>(nameof(Font));
            // Direction is an int, like the alignment entries of the other class, and its property
            // further down is setter-only.
            this.DeclareProperty<int>(nameof(Direction));
            this.DeclareProperty<bool>(nameof(ShowScale));
            // ViewMin and ViewMax are doubles, whereas the per-axis View bounds such as XViewMin
            // are ints. The names differ, so these are separate entries.
            this.DeclareProperty<double>(nameof(ViewMin));
            this.DeclareProperty<double>(nameof(ViewMax));
        }

        /// <summary>
        /// The shared accessors repeat those of the numerical element. When changing one, check the
        /// property of the same name in the other class.
        /// </summary>
        public ColorRefTemplate TextColor { get { return this.GetProperty<ColorRefTemplate>(nameof(TextColor)); } set { this.SetPropertyValue(nameof(TextColor), value); } }
        public VarBindingTemplate TextColorVariable { get { return this.GetProperty<VarBindingTemplate>(nameof(TextColorVariable)); } set { this.SetPropertyValue(nameof(TextColorVariable), value); } }
        public VarBindingTemplate BkClVariable { get { return this.GetProperty<VarBindingTemplate>(nameof(BkClVariable)); } set { this.SetPropertyValue(nameof(BkClVariable), value); } }
        public ColorRefTemplate BackColor { get { return this.GetProperty<ColorRefTemplate>(nameof(BackColor)); } set { this.SetPropertyValue(nameof(BackColor), value); } }
        public bool VisibilityFromLimit { get { return this.GetProperty<bool>(nameof(VisibilityFromLimit)); } set { this.SetPropertyValue(nameof(VisibilityFromLimit), value); } }
        public double VisibilityFrom { get { return this.GetProperty<double>(nameof(VisibilityFrom)); } set { this.SetPropertyValue(nameof(VisibilityFrom), value); } }
        public double VisibilityTo { get { return this.GetProperty<double>(nameof(VisibilityTo)); } set { this.SetPropertyValue(nameof(VisibilityTo), value); } }
        public VarBindingTemplate VisVariable { get { return this.GetProperty<VarBindingTemplate>(nameof(VisVariable)); } set { this.SetPropertyValue(nameof(VisVariable), value); } }
        public bool UseBlinkColor { get { return this.GetProperty<bool>(nameof(UseBlinkColor)); } set { this.SetPropertyValue(nameof(UseBlinkColor), value); } }
        public VarBindingTemplate BlinkVar { get { return this.GetProperty<VarBindingTemplate>(nameof(BlinkVar)); } set { this.SetPropertyValue(nameof(BlinkVar), value); } }
        public double XVarMin { get { return this.GetProperty<double>(nameof(XVarMin)); } set { this.SetPropertyValue(nameof(XVarMin), value); } }
        public double XVarMax { get { return this.GetProperty<double>(nameof(XVarMax)); } set { this.SetPropertyValue(nameof(XVarMax), value); } }
        /// <summary>
        /// As in the numerical element, the per-axis View bounds have setters only.
        /// </summary>
        public int XViewMin { set {this.SetPropertyValue(nameof(XViewMin), value); }}
        public int XViewMax { set {this.SetPropertyValue(nameof(XViewMax), value); }}
        public double YVarMin { get { return this.GetProperty<double>(nameof(YVarMin)); } set { this.SetPropertyValue(nameof(YVarMin), value); } }
        public double YVarMax { get { return this.GetProperty<double>(nameof(YVarMax)); } set { this.SetPropertyValue(nameof(YVarMax), value); } }
        public int YViewMin { set {this.SetPropertyValue(nameof(YViewMin), value); }}
        public int YViewMax { set {this.SetPropertyValue(nameof(YViewMax), value); }}
        public VarBindingTemplate XVar { get { return this.GetProperty<VarBindingTemplate>(nameof(XVar)); } set { this.SetPropertyValue(nameof(XVar), value); } }
        public VarBindingTemplate YVar { get { return this.GetProperty<VarBindingTemplate>(nameof(YVar)); } set { this.SetPropertyValue(nameof(YVar), value); } }
        public double XZoomVarMin { get { return this.GetProperty<double>(nameof(XZoomVarMin)); } set { this.SetPropertyValue(nameof(XZoomVarMin), value); } }
        public double XZoomVarMax { get { return this.GetProperty<double>(nameof(XZoomVarMax)); } set { this.SetPropertyValue(nameof(XZoomVarMax), value); } }
        public int XZoomViewMin { set {this.SetPropertyValue(nameof(XZoomViewMin), value); }}
        public int XZoomViewMax { set {this.SetPropertyValue(nameof(XZoomViewMax), value); }}
        public double YZoomVarMin { get { return this.GetProperty<double>(nameof(YZoomVarMin)); } set { this.SetPropertyValue(nameof(YZoomVarMin), value); } }
        public double YZoomVarMax { get { return this.GetProperty<double>(nameof(YZoomVarMax)); } set { this.SetPropertyValue(nameof(YZoomVarMax), value); } }
        public int YZoomViewMin { set {this.SetPropertyValue(nameof(YZoomViewMin), value); }}
        public int YZoomViewMax { set {this.SetPropertyValue(nameof(YZoomViewMax), value); }}
        public VarBindingTemplate XVarZoom { get { return this.GetProperty<VarBindingTemplate>(nameof(XVarZoom)); } set { this.SetPropertyValue(nameof(XVarZoom), value); } }
        public VarBindingTemplate YVarZoom { get { return this.GetProperty<VarBindingTemplate>(nameof(YVarZoom)); } set { this.SetPropertyValue(nameof(YVarZoom), value); } }
        public double TwistVarMin { get { return this.GetProperty<double>(nameof(TwistVarMin)); } set { this.SetPropertyValue(nameof(TwistVarMin), value); } }
        public double TwistVarMax { get { return this.GetProperty<double>(nameof(TwistVarMax)); } set { this.SetPropertyValue(nameof(TwistVarMax), value); } }
        public int TwistViewMin { set {this.SetPropertyValue(nameof(TwistViewMin), value); }}
        public int TwistViewMax { set {this.SetPropertyValue(nameof(TwistViewMax), value); }}
        public VarBindingTemplate TwistVar { get { return this.GetProperty<VarBindingTemplate>(nameof(TwistVar)); } set { this.SetPropertyValue(nameof(TwistVar), value); } }
        public bool Preset { get { return this.GetProperty<bool>(nameof(Preset)); } set { this.SetPropertyValue(nameof(Preset), value); } }
        public bool IsSetValue { get { return this.GetProperty<bool>(nameof(IsSetValue)); } set { this.SetPropertyValue(nameof(IsSetValue), value); } }
        public string SetValueText { get { return this.GetProperty<string>(nameof(SetValueText)); } set { this.SetPropertyValue(nameof(SetValueText), value); } }
        public double SetValue { get { return this.GetProperty<double>(nameof(SetValue)); } set { this.SetPropertyValue(nameof(SetValue), value); } }
        public bool LimitFromVar { get { return this.GetProperty<bool>(nameof(LimitFromVar)); } set { this.SetPropertyValue(nameof(LimitFromVar), value); } }
        public double Min { get { return this.GetProperty<double>(nameof(Min)); } set { this.SetPropertyValue(nameof(Min), value); } }
        public double Max { get { return this.GetProperty<double>(nameof(Max)); } set { this.SetPropertyValue(nameof(Max), value); } }
        public VarBindingTemplate DynEleVar { get { return this.GetProperty<VarBindingTemplate>(nameof(DynEleVar)); } set { this.SetPropertyValue(nameof(DynEleVar), value); } }
        /// <summary>
        /// Font uses the same FontRefTemplate type as in the numerical element, so code handling
        /// either element type reads the font the same way.
        /// </summary>
        public FontRefTemplate Font { get { return this.GetProperty<FontRefTemplate>(nameof(Font)); } set { this.SetPropertyValue(nameof(Font), value); } }
        /// <summary>
        /// Direction has a setter only; this class offers no getter for it.
        /// </summary>
        public int Direction { set {this.SetPropertyValue(nameof(Direction), value); }}
        /// <summary>
        /// ShowScale is a bool with both accessors.
        /// </summary>
        public bool ShowScale { get { return this.GetProperty<bool>(nameof(ShowScale)); } set { this.SetPropertyValue(nameof(ShowScale), value); } }
        /// <summary>
        /// ViewMin and ViewMax can be read and written as doubles, unlike the int, setter-only View
        /// bounds of the axis groups. Nothing here keeps ViewMin below ViewMax; for example,
        /// ViewMin 100 with ViewMax 0 is stored as given.
        /// </summary>
        public double ViewMin { get { return this.GetProperty<double>(nameof(ViewMin)); } set { this.SetPropertyValue(nameof(ViewMin), value); } }
        public double ViewMax { get { return this.GetProperty<double>(nameof(ViewMax)); } set { this.SetPropertyValue(nameof(ViewMax), value); } }
    }
}
