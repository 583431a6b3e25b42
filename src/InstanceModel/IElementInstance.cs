/*
 * Screen element instance with a read-only ElementId plus settable state, flags, and enabled and
 * visible switches.
 */
using System;

namespace Scada.WebEngine.Data.InstanceModel
{
    public interface IElementInstance : IInstance
    {
        String ElementId { get; }
       
        ElementState State { get; set; }
        ElementFlags Flags { get; set; }
        Boolean IsEnabled { get; set; }
        Boolean IsVisible { get; set; }
    }
}
