/*
 * Event record extending IEventMessage. It is like IAlarm but has no cleared or acknowledged times
 * and no comment, and its TimeReceivedDt is settable.
 */
using System;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IEvent : IEventMessage
    {
        string Variable { get; }
        string Class { get; }
        string Group { get; }
        string TimeReceived { get; }
        DateTime TimeReceivedDt { get; set; }
        string User { get; }
        string Computer { get; }
        string VisualText { get; }
        string Value { get; }
        string Status { get; }
        string Unit { get; }

        string UserFullName { get;  }
    }
}
