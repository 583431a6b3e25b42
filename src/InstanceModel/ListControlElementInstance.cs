/*
 * Models a list control element. It has the same nine control properties as the text box and
 * password box classes, plus a Columns array of ColumnInstance, a header font and header colours,
 * and two row colours. All values are kept as declared properties on ElementInstance, keyed by the
 * strings used in the constructor.
 */
using System.Collections.Generic;

namespace Scada.WebEngine.Data.InstanceModel
{
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class ListControlElementInstance : ElementInstance
    {
        public ListControlElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            DeclareProperty<int>("MdiControlId");
            DeclareProperty<string>("Legend");
            DeclareProperty<ColorInstance>("BackColor");
            DeclareProperty<bool>("ShowBorder");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<IFontInstance>("Font");
            DeclareProperty<bool>("Blinking");
            DeclareProperty<bool>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            // Each ColumnInstance in Columns carries its own field, title, width, code letter and
            // identifiers.
            DeclareProperty<ColumnInstance[]>("Columns");
            // HeaderFont is declared with the concrete FontInstance type, while Font uses the
            // IFontInstance interface. Each accessor's type argument has to match its own
            // declaration.
            DeclareProperty<FontInstance>("HeaderFont");
            DeclareProperty<ColorInstance>("HeaderBackColor");
            DeclareProperty<ColorInstance>("HeaderFontColor");
            // RowColor1 and RowColor2 are two separate row colours. This class does not decide
            // which rows use which.
            DeclareProperty<ColorInstance>("RowColor1");
            DeclareProperty<ColorInstance>("RowColor2");
        }

        /// <summary>
        /// MdiControlId is write-only through this property, as in the other control classes.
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
        /// Columns has a getter only: the stored array is read through GetPropertyArray and
        /// returned as IEnumerable, so this class offers no way to replace it.
        /// </summary>
        public IEnumerable<ColumnInstance> Columns { get { return GetPropertyArray<ColumnInstance>("Columns"); } }
        public FontInstance HeaderFont { get { return GetProperty<FontInstance>("HeaderFont"); } set { SetPropertyValue<FontInstance>("HeaderFont", value); } }
        public ColorInstance HeaderBackColor { get { return GetProperty<ColorInstance>("HeaderBackColor"); } set { SetPropertyValue<ColorInstance>("HeaderBackColor", value); } }
        public ColorInstance HeaderFontColor { get { return GetProperty<ColorInstance>("HeaderFontColor"); } set { SetPropertyValue<ColorInstance>("HeaderFontColor", value); } }
        public ColorInstance RowColor1 { get { return GetProperty<ColorInstance>("RowColor1"); } set { SetPropertyValue<ColorInstance>("RowColor1", value); } }
        public ColorInstance RowColor2 { get { return GetProperty<ColorInstance>("RowColor2"); } set { SetPropertyValue<ColorInstance>("RowColor2", value); } }
    }
}
