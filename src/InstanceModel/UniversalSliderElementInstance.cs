/*
 * Models a universal slider element. It holds a loosely typed Value with Start and End bounds,
 * frame margins, scale and tick layout, title, legend and value placement, and pointer and knob
 * appearance. All of these are kept as declared properties on ElementInstance. The constructor
 * declares 34 properties, and the accessors reach each one by the same name and type. Many int
 * layout settings have setters only, so the class accepts them but gives no typed way to read them
 * back.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class UniversalSliderElementInstance : ElementInstance
    {
        public UniversalSliderElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            DeclareProperty<ColorInstance>("BackColor");
            // Value is declared as object while Start and End are double, so a caller comparing
            // the value with the bounds has to convert it first.
            DeclareProperty<object>("Value");
            DeclareProperty<ColorInstance>("TitleColor");
            DeclareProperty<IFontInstance>("Font");
            // LeftFrame, RightFrame, TopFrame and BottomFrame are ints with setters only. This
            // class gives them no unit and no range check.
            DeclareProperty<int>("LeftFrame");
            DeclareProperty<int>("RightFrame");
            DeclareProperty<int>("TopFrame");
            DeclareProperty<int>("BottomFrame");
            DeclareProperty<bool>("ShowScale");
            // Logarithmic is a plain flag stored beside Start and End. The class stores all three
            // as they are given, so for example Start 0 with Logarithmic true, or Start 10 with
            // End 0, is kept unchanged.
            DeclareProperty<bool>("Logarithmic");
            DeclareProperty<int>("ScaleDistance");
            DeclareProperty<int>("ScaleHeight");
            // MainTicks and SmallTicks are write-only ints. Their colours are the separate
            // ColorInstance properties MainTickColor and SmallTickColor.
            DeclareProperty<int>("MainTicks");
            DeclareProperty<int>("SmallTicks");
            DeclareProperty<ColorInstance>("MainTickColor");
            DeclareProperty<ColorInstance>("SmallTickColor");
            // ShowTitle, ShowLegend and ShowValue are readable flags, each declared next to
            // write-only position or distance ints such as TitlePos, LegendDistance and ValuePos.
            DeclareProperty<bool>("ShowTitle");
            DeclareProperty<int>("TitlePos");
            DeclareProperty<string>("TitleText");
            DeclareProperty<int>("ValueDistance");
            DeclareProperty<bool>("ShowLegend");
            DeclareProperty<int>("LegendDistance");
            DeclareProperty<bool>("ShowValue");
            DeclareProperty<int>("ValuePos");
            // Shape, Style and Align are bare ints with setters only. This class defines no named
            // values for them.
            DeclareProperty<int>("Shape");
            DeclareProperty<int>("Style");
            DeclareProperty<ColorInstance>("PointerColor");
            // Start and End are stored independently; setting one never changes the other.
            DeclareProperty<double>("Start");
            DeclareProperty<double>("End");
            DeclareProperty<int>("Align");
            DeclareProperty<bool>("Explicit");
            // ShowKnob and KnobColor can be read back, while KnobStyle, declared between them, has
            // only a setter.
            DeclareProperty<bool>("ShowKnob");
            DeclareProperty<int>("KnobStyle");
            DeclareProperty<ColorInstance>("KnobColor");
        }

        public ColorInstance BackColor { get { return GetProperty<ColorInstance>("BackColor"); } set { SetPropertyValue<ColorInstance>("BackColor", value); } }
        public object Value { get { return GetProperty<object>("Value"); } set { SetPropertyValue<object>("Value", value); } }
        public ColorInstance TitleColor { get { return GetProperty<ColorInstance>("TitleColor"); } set { SetPropertyValue<ColorInstance>("TitleColor", value); } }
        public IFontInstance Font { get { return GetProperty<IFontInstance>("Font"); } set { SetPropertyValue<IFontInstance>("Font", value); } }
        /// <summary>
        /// The frame setters below store their ints without any check, so a negative margin is kept
        /// as given.
        /// </summary>
        public int LeftFrame { set { SetPropertyValue<int>("LeftFrame", value); } }
        public int RightFrame { set { SetPropertyValue<int>("RightFrame", value); } }
        public int TopFrame { set { SetPropertyValue<int>("TopFrame", value); } }
        public int BottomFrame { set { SetPropertyValue<int>("BottomFrame", value); } }
        public bool ShowScale { get { return GetProperty<bool>("ShowScale"); } set { SetPropertyValue<bool>("ShowScale", value); } }
        public bool Logarithmic { get { return GetProperty<bool>("Logarithmic"); } set { SetPropertyValue<bool>("Logarithmic", value); } }
        public int ScaleDistance { set { SetPropertyValue<int>("ScaleDistance", value); } }
        public int ScaleHeight { set { SetPropertyValue<int>("ScaleHeight", value); } }
        public int MainTicks { set { SetPropertyValue<int>("MainTicks", value); } }
        public int SmallTicks { set { SetPropertyValue<int>("SmallTicks", value); } }
        public ColorInstance MainTickColor { get { return GetProperty<ColorInstance>("MainTickColor"); } set { SetPropertyValue<ColorInstance>("MainTickColor", value); } }
        public ColorInstance SmallTickColor { get { return GetProperty<ColorInstance>("SmallTickColor"); } set { SetPropertyValue<ColorInstance>("SmallTickColor", value); } }
        public bool ShowTitle { get { return GetProperty<bool>("ShowTitle"); } set { SetPropertyValue<bool>("ShowTitle", value); } }
        public int TitlePos { set { SetPropertyValue<int>("TitlePos", value); } }
        public string TitleText { get { return GetProperty<string>("TitleText"); } set { SetPropertyValue<string>("TitleText", value); } }
        public int ValueDistance { set { SetPropertyValue<int>("ValueDistance", value); } }
        public bool ShowLegend { get { return GetProperty<bool>("ShowLegend"); } set { SetPropertyValue<bool>("ShowLegend", value); } }
        public int LegendDistance { set { SetPropertyValue<int>("LegendDistance", value); } }
        public bool ShowValue { get { return GetProperty<bool>("ShowValue"); } set { SetPropertyValue<bool>("ShowValue", value); } }
        public int ValuePos { set { SetPropertyValue<int>("ValuePos", value); } }
        public int Shape { set { SetPropertyValue<int>("Shape", value); } }
        public int Style { set { SetPropertyValue<int>("Style", value); } }
        public ColorInstance PointerColor { get { return GetProperty<ColorInstance>("PointerColor"); } set { SetPropertyValue<ColorInstance>("PointerColor", value); } }
        /// <summary>
        /// Start and End have both getters and setters, unlike most of the int layout values in
        /// this class.
        /// </summary>
        public double Start { get { return GetProperty<double>("Start"); } set { SetPropertyValue<double>("Start", value); } }
        public double End { get { return GetProperty<double>("End"); } set { SetPropertyValue<double>("End", value); } }
        public int Align { set { SetPropertyValue<int>("Align", value); } }
        public bool Explicit { get { return GetProperty<bool>("Explicit"); } set { SetPropertyValue<bool>("Explicit", value); } }
        public bool ShowKnob { get { return GetProperty<bool>("ShowKnob"); } set { SetPropertyValue<bool>("ShowKnob", value); } }
        /// <summary>
        /// KnobStyle is write-only, like the other int style settings here.
        /// </summary>
        public int KnobStyle { set { SetPropertyValue<int>("KnobStyle", value); } }
        public ColorInstance KnobColor { get { return GetProperty<ColorInstance>("KnobColor"); } set { SetPropertyValue<ColorInstance>("KnobColor", value); } }
    }
}
