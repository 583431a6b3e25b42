/*
 * Holds one event record read by XmlSerializer, using the same short element codes as Alarm for
 * the fields they share but carrying only a received time. TimeReceived shows that time in local
 * time and the current culture, or an empty string when it is not after 1970-01-01. VisualText and
 * Unit format their raw text on each read.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public class Event : IEvent, IEventMessage
    {
        [XmlElement("C0")]
        public string Variable { get; set; }

        [XmlElement("CF")]
        public string Class { get; set; }

        [XmlElement("CG")]
        public string Group { get; set; }

        [XmlIgnore]
        public string TimeReceived
        {
            get
            {
                // A missing C3 element leaves DateTime.MinValue, which fails this check and is
                // shown as an empty string.
                if (TimeReceivedDt.Ticks - UnixEpochStart.Ticks > 0)
                {
                    return TimeReceivedDt.ToLocalTime().ToString(CultureInfo.CurrentCulture);
                }

                return "";
            }
        }

        [XmlElement("C8")]
        public string User { get; set; }

        [XmlElement("C9")]
        public string Computer { get; set; }

        private static readonly IStringContentFormatter AtRemover = new AtRemover();

        [XmlIgnore]
        public string VisualText => AtRemover.Format(VisualTextUnformatted);

        [XmlElement("C7")]
        public string Value { get; set; }

        [XmlElement("C6")]
        public string Status { get; set; }

        [XmlElement("C3")] // TimeReceived
        public DateTime TimeReceivedDt { get; set; }

        [XmlElement("CK")]
        public string UserFullName { get; set; }

        [XmlElement("CR")]
        public string UnitUnformatted { get; set; }

        [XmlIgnore]
        public string Unit => AtRemover.Format(UnitUnformatted);

        [XmlElement("C2")]
        public string VisualTextUnformatted { get; set; }
        private static readonly DateTime UnixEpochStart = new DateTime(1970, 1, 1, 0, 0, 0);
    }
}
