/*
 * Builds the property set of a slider element as named, typed entries on top of
 * NativeElementTemplate and exposes them as typed C# properties. The constructor registers each
 * key through DeclareProperty. Each accessor then uses GetProperty or SetPropertyValue with the
 * same literal, so keys must stay spelled alike everywhere. The visibility, blink, X/Y, zoom,
 * twist, set-value, limit, DynEleVar and Font keys use the same names and types as in
 * CombinedElementTemplate. On top of these it adds background, value display, scale, frame,
 * pointer, range, title, legend and knob keys. It has no alignment, Wordbreak, States,
 * RepresentationStyle or OriginalSize entries. Many int entries have setters only.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// The template of the universal slider element.
    /// <para>Шаблон универсального элемента слайдер.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class UniversalSliderElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Registers all 75 keys before any accessor runs. Each generic argument must match the
        /// type its accessor uses; for example, BackColor is registered and read as
        /// ColorRefTemplate.
        /// </summary>
        public UniversalSliderElementTemplate()
        {
            // The background binding and the background colour are two separate keys: a
            // VarBindingTemplate and a ColorRefTemplate.
            DeclareProperty<VarBindingTemplate>("BkClVariable");
            DeclareProperty<ColorRefTemplate>("BackColor");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<VarBindingTemplate>("VisVariable");
            DeclareProperty<bool>("UseBlinkColor");
            DeclareProperty<VarBindingTemplate>("BlinkVar");
            // The X/Y groups use double Var bounds with int View bounds, the same split as in the
            // combined element.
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
            // The zoom and twist groups below repeat the same double/int layout with their own
            // bindings.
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
            // In this class DynEleVar is registered before the set-value keys. The order of the
            // calls does not change any key name or type.
            DeclareProperty<VarBindingTemplate>("DynEleVar");
            DeclareProperty<bool>("Preset");
            DeclareProperty<bool>("IsSetValue");
            DeclareProperty<string>("SetValueText");
            DeclareProperty<double>("SetValue");
            DeclareProperty<bool>("LimitFromVar");
            DeclareProperty<double>("Min");
            DeclareProperty<double>("Max");
            // Font and the keys after it are specific to the slider, apart from Font itself, which
            // the combined element also has.
            DeclareProperty<FontRefTemplate>("Font");
            DeclareProperty<bool>("ShowValue");
            DeclareProperty<int>("ValuePos");
            // ShowScale and Logarithmic are bool flags. ScaleDistance, ScaleHeight, MainTicks and
            // SmallTicks are ints, and each tick kind has its own colour key.
            DeclareProperty<bool>("ShowScale");
            DeclareProperty<bool>("Logarithmic");
            DeclareProperty<int>("ScaleDistance");
            DeclareProperty<int>("ScaleHeight");
            DeclareProperty<int>("MainTicks");
            DeclareProperty<int>("SmallTicks");
            DeclareProperty<ColorRefTemplate>("MainTickColor");
            DeclareProperty<ColorRefTemplate>("SmallTickColor");
            // ViewMin and ViewMax are registered as double. They are distinct from the int keys
            // XViewMin, YViewMin and the other prefixed View bounds.
            DeclareProperty<double>("ViewMin");
            DeclareProperty<double>("ViewMax");
            // The four frame keys are plain ints, stored independently of one another.
            DeclareProperty<int>("LeftFrame");
            DeclareProperty<int>("RightFrame");
            DeclareProperty<int>("TopFrame");
            DeclareProperty<int>("BottomFrame");
            DeclareProperty<int>("Shape");
            DeclareProperty<int>("Align");
            DeclareProperty<ColorRefTemplate>("PointerColor");
            DeclareProperty<int>("Style");
            // Explicit is a bool, stored separately from the double Start and End entries; no
            // ordering between Start and End is enforced here.
            DeclareProperty<bool>("Explicit");
            DeclareProperty<double>("Start");
            DeclareProperty<double>("End");
            // The title group mixes a bool flag, int ValueDistance and TitlePos, a colour and a
            // string text.
            DeclareProperty<bool>("ShowTitle");
            DeclareProperty<int>("ValueDistance");
            DeclareProperty<int>("TitlePos");
            DeclareProperty<ColorRefTemplate>("TitleColor");
            DeclareProperty<string>("TitleText");
            DeclareProperty<bool>("ShowLegend");
            DeclareProperty<int>("LegendDistance");
            // ShowKnob, the int KnobStyle and the KnobColor colour are the last keys registered.
            DeclareProperty<bool>("ShowKnob");
            DeclareProperty<int>("KnobStyle");
            DeclareProperty<ColorRefTemplate>("KnobColor");
        }


        #region Design

        /// <summary>
        /// Reads and writes the VarBindingTemplate under "BkClVariable", separate from BackColor.
        /// </summary>
        public VarBindingTemplate BkClVariable
        {
            get { return GetProperty<VarBindingTemplate>("BkClVariable"); }
            set { SetPropertyValue("BkClVariable", value); }
        }

        public ColorRefTemplate BackColor
        {
            get { return GetProperty<ColorRefTemplate>("BackColor"); }
            set { SetPropertyValue("BackColor", value); }
        }

        /// <summary>
        /// The visibility flag and its two double bounds are independent entries, and this class
        /// does not enforce any order between the bounds.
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

        public VarBindingTemplate VisVariable
        {
            get { return GetProperty<VarBindingTemplate>("VisVariable"); }
            set { SetPropertyValue("VisVariable", value); }
        }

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
        /// XVarMin and XVarMax are doubles with getters and setters, while XViewMin and XViewMax
        /// below are ints with setters only.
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
        /// Has only a setter, and the int is stored under "XViewMin". This is the same pattern as
        /// every View bound in this class.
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
        /// The zoom accessors follow the X/Y pattern under the XZoom and YZoom prefixes.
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
        /// The twist accessors follow the same double/int pattern, with the TwistVar binding after
        /// them.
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
        /// Holds the dynamic variable binding under "DynEleVar", with the same key and type as in
        /// the combined element.
        /// </summary>
        public VarBindingTemplate DynEleVar
        {
            get { return GetProperty<VarBindingTemplate>("DynEleVar"); }
            set { SetPropertyValue("DynEleVar", value); }
        }

        /// <summary>
        /// Preset, IsSetValue, SetValueText and SetValue are separate entries, and none of their
        /// accessors touches another.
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

        public double SetValue
        {
            get { return GetProperty<double>("SetValue"); }
            set { SetPropertyValue("SetValue", value); }
        }

        public bool LimitFromVar
        {
            get { return GetProperty<bool>("LimitFromVar"); }
            set { SetPropertyValue("LimitFromVar", value); }
        }

        /// <summary>
        /// Min and Max are stored as given, with no comparison between them.
        /// </summary>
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
        /// Reads and writes the FontRefTemplate under "Font".
        /// </summary>
        public FontRefTemplate Font
        {
            get { return GetProperty<FontRefTemplate>("Font"); }
            set { SetPropertyValue("Font", value); }
        }

        public bool ShowValue
        {
            get { return GetProperty<bool>("ShowValue"); }
            set { SetPropertyValue("ShowValue", value); }
        }

        /// <summary>
        /// Has only a setter, and the int is stored under "ValuePos".
        /// </summary>
        public int ValuePos
        {
            set { SetPropertyValue("ValuePos", value); }
        }

        public bool ShowScale
        {
            get { return GetProperty<bool>("ShowScale"); }
            set { SetPropertyValue("ShowScale", value); }
        }

        public bool Logarithmic
        {
            get { return GetProperty<bool>("Logarithmic"); }
            set { SetPropertyValue("Logarithmic", value); }
        }

        /// <summary>
        /// The scale layout ints here and below, down to SmallTicks, have setters only.
        /// </summary>
        public int ScaleDistance
        {
            set { SetPropertyValue("ScaleDistance", value); }
        }

        public int ScaleHeight
        {
            set { SetPropertyValue("ScaleHeight", value); }
        }

        public int MainTicks
        {
            set { SetPropertyValue("MainTicks", value); }
        }

        public int SmallTicks
        {
            set { SetPropertyValue("SmallTicks", value); }
        }

        /// <summary>
        /// The tick colours are ColorRefTemplate entries with both a getter and a setter, unlike
        /// the tick counts above.
        /// </summary>
        public ColorRefTemplate MainTickColor
        {
            get { return GetProperty<ColorRefTemplate>("MainTickColor"); }
            set { SetPropertyValue("MainTickColor", value); }
        }

        public ColorRefTemplate SmallTickColor
        {
            get { return GetProperty<ColorRefTemplate>("SmallTickColor"); }
            set { SetPropertyValue("SmallTickColor", value); }
        }

        /// <summary>
        /// Read and written as a double under "ViewMin". It is not linked to the int XViewMin or
        /// YViewMin keys.
        /// </summary>
        public double ViewMin
        {
            get { return GetProperty<double>("ViewMin"); }
            set { SetPropertyValue("ViewMin", value); }
        }

        public double ViewMax
        {
            get { return GetProperty<double>("ViewMax"); }
            set { SetPropertyValue("ViewMax", value); }
        }

        /// <summary>
        /// The frame ints have setters only, each under its own key.
        /// </summary>
        public int LeftFrame
        {
            set { SetPropertyValue("LeftFrame", value); }
        }

        public int RightFrame
        {
            set { SetPropertyValue("RightFrame", value); }
        }

        public int TopFrame
        {
            set { SetPropertyValue("TopFrame", value); }
        }

        public int BottomFrame
        {
            set { SetPropertyValue("BottomFrame", value); }
        }

        /// <summary>
        /// Shape, Align and Style are int entries with setters only. PointerColor, between them,
        /// has both accessors.
        /// </summary>
        public int Shape
        {
            set { SetPropertyValue("Shape", value); }
        }

        public int Align
        {
            set { SetPropertyValue("Align", value); }
        }

        public ColorRefTemplate PointerColor
        {
            get { return GetProperty<ColorRefTemplate>("PointerColor"); }
            set { SetPropertyValue("PointerColor", value); }
        }

        public int Style
        {
            set { SetPropertyValue("Style", value); }
        }

        /// <summary>
        /// Explicit, Start and End are stored separately, so setting Start does not change or check
        /// End.
        /// </summary>
        public bool Explicit
        {
            get { return GetProperty<bool>("Explicit"); }
            set { SetPropertyValue("Explicit", value); }
        }

        public double Start
        {
            get { return GetProperty<double>("Start"); }
            set { SetPropertyValue("Start", value); }
        }

        public double End
        {
            get { return GetProperty<double>("End"); }
            set { SetPropertyValue("End", value); }
        }

        /// <summary>
        /// ShowTitle and TitleText have both accessors, while ValueDistance and TitlePos have
        /// setters only.
        /// </summary>
        public bool ShowTitle
        {
            get { return GetProperty<bool>("ShowTitle"); }
            set { SetPropertyValue("ShowTitle", value); }
        }

        public int ValueDistance
        {
            set { SetPropertyValue("ValueDistance", value); }
        }

        public int TitlePos
        {
            set { SetPropertyValue("TitlePos", value); }
        }

        public ColorRefTemplate TitleColor
        {
            get { return GetProperty<ColorRefTemplate>("TitleColor"); }
            set { SetPropertyValue("TitleColor", value); }
        }

        /// <summary>
        /// Stored as a string under "TitleText". This class does not check for null or empty text.
        /// </summary>
        public string TitleText
        {
            get { return GetProperty<string>("TitleText"); }
            set { SetPropertyValue("TitleText", value); }
        }

        public bool ShowLegend
        {
            get { return GetProperty<bool>("ShowLegend"); }
            set { SetPropertyValue("ShowLegend", value); }
        }

        /// <summary>
        /// Has only a setter, and the int is stored under "LegendDistance".
        /// </summary>
        public int LegendDistance
        {
            set { SetPropertyValue("LegendDistance", value); }
        }

        /// <summary>
        /// ShowKnob and KnobColor have both accessors, and KnobStyle between them has a setter
        /// only.
        /// </summary>
        public bool ShowKnob
        {
            get { return GetProperty<bool>("ShowKnob"); }
            set { SetPropertyValue("ShowKnob", value); }
        }

        public int KnobStyle
        {
            set { SetPropertyValue("KnobStyle", value); }
        }

        /// <summary>
        /// Reads and writes the ColorRefTemplate under "KnobColor", the final key registered in the
        /// constructor.
        /// </summary>
        public ColorRefTemplate KnobColor
        {
            get { return GetProperty<ColorRefTemplate>("KnobColor"); }
            set { SetPropertyValue("KnobColor", value); }
        }

        #endregion
    }
}
