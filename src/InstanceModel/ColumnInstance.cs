/*
 * Describes one column of a list control: a code letter, a field name, a title and a width, on top
 * of the two identifiers inherited from AggregatedElementInstance. ListControlElementInstance
 * keeps an array of these under its Columns property.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    [System.Diagnostics.DebuggerDisplay("Field = {Field}")]
    public class ColumnInstance : AggregatedElementInstance
    {
        public ColumnInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            // CodeLetter is declared as char, so its accessor's type argument must also stay char
            // to match the stored entry.
            DeclareProperty<char>("CodeLetter");
            DeclareProperty<string>("Field");
            DeclareProperty<string>("Title");
            DeclareProperty<int>("Width");
        }

        public char CodeLetter { get { return GetProperty<char>("CodeLetter"); } set { SetPropertyValue<char>("CodeLetter", value); } }
        public string Field { get { return GetProperty<string>("Field"); } set { SetPropertyValue<string>("Field", value); } }
        public string Title { get { return GetProperty<string>("Title"); } set { SetPropertyValue<string>("Title", value); } }
        /// <summary>
        /// Width has only a setter, so outside code can assign it but cannot read it back through
        /// this property.
        /// </summary>
        public int Width { set { SetPropertyValue<int>("Width", value); } }
    }
}
