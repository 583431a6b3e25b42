/*
 * Variable snapshot with name, untyped value, 64-bit status and timestamp.
 */
using System;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IVariable
    {
        string Name { get; }
        object Value { get; }
        UInt64 Status { get; }

        DateTime Timestamp { get; }
    }
}
