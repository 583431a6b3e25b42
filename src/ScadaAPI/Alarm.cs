/*
 * Holds one alarm record read by XmlSerializer. Its element names are short codes set through
 * XmlElement attributes, so changing an attribute argument stops existing data from mapping to the
 * property. The three DateTime properties come straight from XML, and read-only string properties
 * show them in local time with the current culture, or as an empty string when unset. VisualText
 * and Unit run their raw text through one shared formatter.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.ScadaAPI
{
    public class Alarm : IAlarm, IEventMessage
    {
        [XmlElement("C0")]
        public string Variable { get; set; }

        [XmlElement("CF")]
        public string Class { get; set; }

        [XmlElement("CG")]
        public string Group { get; set; }

        [XmlElement("C3")] // TimeReceived
        public DateTime TimeReceivedDt { get; set; }

        [XmlElement("C4")] // TimeCleared
        public DateTime TimeClearedDt { get; set; }

        [XmlElement("C5")] // TimeAcknowledged
        public DateTime TimeAcknowledgedDt { get; set; }

        [XmlIgnore]
        public string TimeReceived
        {
            get
            {
                // Only times after 1970-01-01 00:00 count as set. DateTime.MinValue, which stays
                // in place when the element is absent, and the epoch itself both give an empty
                // string. The tick comparison ignores DateTime.Kind.
                if (TimeReceivedDt.Ticks - UnixEpochStart.Ticks > 0)
                {
                    // ToLocalTime treats a value of Unspecified kind as UTC, so the text depends
                    // on the server's time zone as well as its culture.
                    return TimeReceivedDt.ToLocalTime().ToString(CultureInfo.CurrentCulture);
                }

                return "";
            }
        }

        [XmlIgnore]
        public string TimeCleared
        {
            get
            {
                if (TimeClearedDt.Ticks - UnixEpochStart.Ticks > 0)
                {
                    return TimeClearedDt.ToLocalTime().ToString(CultureInfo.CurrentCulture);
                }

                return "";
            }
        }

        [XmlIgnore]
        public string TimeAcknowledged
        {
            get
            {
                if (TimeAcknowledgedDt.Ticks - UnixEpochStart.Ticks > 0)
                {
                    return TimeAcknowledgedDt.ToLocalTime().ToString(CultureInfo.CurrentCulture);
                }

                return "";
            }
        }

        [XmlElement("C8")]
        public string User { get; set; }
        [XmlElement("CK")]
        public string UserFullName { get; set; }

        [XmlElement("C9")]
        public string Computer { get; set; }

        [XmlElement("C2")]
        public string VisualTextUnformatted { get; set; }
        /// <summary>
        /// One formatter instance serves every Alarm object; it is applied on each read of
        /// VisualText and Unit, and the result is not stored.
        /// </summary>
        private static readonly IStringContentFormatter AtRemover = new AtRemover();

        [XmlIgnore]
        public string VisualText => AtRemover.Format(VisualTextUnformatted);

        [XmlElement("C7")]
        public string Value { get; set; }

        [XmlElement("C6")]
        public string Status { get; set; }

        [XmlElement("CD")]
        public string Comment { get; set; }

        [XmlElement("CR")]
        public string UnitUnformatted { get; set; }

        [XmlIgnore]
        public string Unit => AtRemover.Format(UnitUnformatted);

        /// <summary>
        /// Lower bound for the time checks above; only its ticks are compared.
        /// </summary>
        private static readonly DateTime UnixEpochStart = new DateTime(1970, 1, 1, 0, 0, 0);
    }
}
