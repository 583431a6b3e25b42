/*
 * Property holding a single untyped value plus the Type of that value.
 */
using System;

namespace Scada.WebEngine.Data
{
    public interface ISimpleValueProperty : IProperty
    {
        object Value { get; set; }
        Type ValueType { get; }
    }
}
