/*
 * Models a combined display element on top of ElementInstance: a loosely typed Value, text
 * wrapping and alignment, text colour and font, display flags, and a list of StateInstance
 * entries. The constructor declares each property by name and type, and each accessor below reads
 * or writes it through that same string key and type argument.
 */
using System.Collections.Generic;

namespace Scada.WebEngine.Data.InstanceModel
{
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class CombinedElementInstance : ElementInstance
    {
        public CombinedElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            // Value is declared as object, so any type can be stored in it and readers must cast
            // what they get back.
            DeclareProperty<object>("Value");
            DeclareProperty<bool>("Wordbreak");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<IFontInstance>("Font");
            // States is declared as an array of StateInstance but is exposed below only as an
            // IEnumerable, with no setter in this class.
            DeclareProperty<StateInstance[]>("States");
            DeclareProperty<int>("RepresentationStyle");
            DeclareProperty<bool>("OriginalSize");
            DeclareProperty<bool>("FillColor");
        }

        public object Value { get { return GetProperty<object>("Value"); } set { SetPropertyValue<object>("Value", value); } }
        public bool Wordbreak { get { return GetProperty<bool>("Wordbreak"); } set { SetPropertyValue<bool>("Wordbreak", value); } }
        /// <summary>
        /// HorizontalAlign, VerticalAlign and RepresentationStyle have setters only, and their ints
        /// have no named constants in this class.
        /// </summary>
        public int HorizontalAlign { set { SetPropertyValue<int>("HorizontalAlign", value); } }
        public int VerticalAlign { set { SetPropertyValue<int>("VerticalAlign", value); } }
        public ColorInstance TextColor { get { return GetProperty<ColorInstance>("TextColor"); } set { SetPropertyValue<ColorInstance>("TextColor", value); } }
        public IFontInstance Font { get { return GetProperty<IFontInstance>("Font"); } set { SetPropertyValue<IFontInstance>("Font", value); } }
        /// <summary>
        /// GetPropertyArray reads the array declared under States; its type argument is the element
        /// type StateInstance, not the array type.
        /// </summary>
        public IEnumerable<StateInstance> States { get { return GetPropertyArray<StateInstance>("States"); } }
        public int RepresentationStyle { set { SetPropertyValue<int>("RepresentationStyle", value); } }
        public bool OriginalSize { get { return GetProperty<bool>("OriginalSize"); } set { SetPropertyValue<bool>("OriginalSize", value); } }
        public bool FillColor { get { return GetProperty<bool>("FillColor"); } set { SetPropertyValue<bool>("FillColor", value); } }
    }
}
