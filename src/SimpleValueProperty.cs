using System;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Holds one value of the type it was declared with; null means the value was never set.
    /// </summary>
    public class SimpleValueProperty : ISimpleValueProperty
    {
        public SimpleValueProperty(Type valueType)
        {
            ValueType = valueType;
        }

        public object Value { get; set; }

        public Type ValueType { get; private set; }
    }
}
