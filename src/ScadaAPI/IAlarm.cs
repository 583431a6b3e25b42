/*
 * Alarm record extending IEventMessage. The received, cleared and acknowledged times each appear
 * twice, once as a string and once as a DateTime in the property with the Dt suffix.
 */
using System;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IAlarm : IEventMessage
    {
        string Variable { get; }
        string Class { get; }
        string Group { get; }
        
        string TimeReceived { get; }

        DateTime TimeReceivedDt { get; }

        string TimeCleared { get; }

        DateTime TimeClearedDt { get; }

        string TimeAcknowledged { get; }

        DateTime TimeAcknowledgedDt { get; }

        string User { get; }
        string UserFullName { get; }
        
        string Computer { get; }

        string VisualText { get; }

        string Value { get; }
        string Status { get; }

        string Comment { get; }
        string Unit { get; }
    }
}
