/*
 * Models an HTML control element with a legend, border, back and text colours, font, blink
 * settings and a URLBrowse string, all kept as declared properties on ElementInstance. Its first
 * nine declarations repeat those of the text box, password box and list control classes. Nothing
 * in these classes shares them, so a change meant for all of them has to be made in each class.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class HtmlControlElementInstance : ElementInstance
    {
        public HtmlControlElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            DeclareProperty<int>("MdiControlId");
            DeclareProperty<string>("Legend");
            DeclareProperty<ColorInstance>("BackColor");
            DeclareProperty<bool>("ShowBorder");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<IFontInstance>("Font");
            // Blinking, UseBlinkColor and BlinkingBackColor are three separately stored values.
            // This class does not link them or require a colour when blinking is on.
            DeclareProperty<bool>("Blinking");
            DeclareProperty<bool>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<string>("URLBrowse");
        }

        /// <summary>
        /// MdiControlId has only a setter, so the id can be assigned but not read back through this
        /// property.
        /// </summary>
        public int MdiControlId { set { SetPropertyValue<int>("MdiControlId", value); } }
        public string Legend { get { return GetProperty<string>("Legend"); } set { SetPropertyValue<string>("Legend", value); } }
        public ColorInstance BackColor { get { return GetProperty<ColorInstance>("BackColor"); } set { SetPropertyValue<ColorInstance>("BackColor", value); } }
        public bool ShowBorder { get { return GetProperty<bool>("ShowBorder"); } set { SetPropertyValue<bool>("ShowBorder", value); } }
        public ColorInstance TextColor { get { return GetProperty<ColorInstance>("TextColor"); } set { SetPropertyValue<ColorInstance>("TextColor", value); } }
        public IFontInstance Font { get { return GetProperty<IFontInstance>("Font"); } set { SetPropertyValue<IFontInstance>("Font", value); } }
        public bool Blinking { get { return GetProperty<bool>("Blinking"); } set { SetPropertyValue<bool>("Blinking", value); } }
        public bool UseBlinkColor { get { return GetProperty<bool>("UseBlinkColor"); } set { SetPropertyValue<bool>("UseBlinkColor", value); } }
        public ColorInstance BlinkingBackColor { get { return GetProperty<ColorInstance>("BlinkingBackColor"); } set { SetPropertyValue<ColorInstance>("BlinkingBackColor", value); } }
        /// <summary>
        /// URLBrowse is the one property this class adds to the set it shares with the text box
        /// class.
        /// </summary>
        public string URLBrowse { get { return GetProperty<string>("URLBrowse"); } set { SetPropertyValue<string>("URLBrowse", value); } }
    }
}
