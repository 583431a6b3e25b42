/*
 * Builds the XML text of a query filter. A new QueryFilter starts with defaults that select
 * everything, the Set methods overwrite single entries, and ToXml serializes the whole object
 * through XmlSerializer under a root element named Filter. Time settings live in the nested
 * QueryTimeFilter and the equipment text in QuerySystemModelGroup; both are held in public fields
 * and written as child elements. Flags are stored as the strings TRUE or FALSE. Group, class and
 * area lists are stored as semicolon-separated text that begins with the number of entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.ScadaAPI
{
    [XmlRoot("Filter")]
    public class QueryFilter : IQueryFilter
    {
        #region CHILD CLASSES

        /// <summary>
        /// QueryTimeFilter casts a member of this enum to UInt16 for BoxenType. Members count up
        /// from 0, and this class uses only KALENDER_DEF, as the default.
        /// </summary>
        public enum eTimeFilterType
        {
            KALENDER_DEF = 0,
            KALENDER_TAG,
            KALENDER_WOCHEN,
            KALENDER_2WOCHEN,
            KALENDER_MONATS,
            KALENDER_JAHRES,
            KALENDER_15MIN,
            KALENDER_30MIN,
            KALENDER_60MIN,
            KALENDER_RELATIV,
            KALENDER_ABSOLUT
        }

        /// <summary>
        /// The values are explicit and not consecutive. This class uses ZEIT_ABSOLUT (12),
        /// ZEIT_REAL (10) and ZEIT_ALLES (25), and ZEIT_ALLES is also the default.
        /// </summary>
        public enum eTimeFormat
        {
            ZEIT_REAL = 10,
            ZEIT_ABSOLUT = 12,
            ZEIT_ABTAG = 14,
            ZEIT_ABMONAT = 20,
            ZEIT_ABJAHR = 22,
            ZEIT_ABTIME = 24,
            ZEIT_ALLES = 25
        }

        public class QueryTimeFilter
        {
            /// <summary>
            /// The getter returns the same fixed text every time, and the setter discards its
            /// value, so reading XML back cannot change the attribute. XmlSerializer writes only
            /// public properties that have both get and set accessors, so removing the empty setter
            /// would drop the attribute from the output.
            /// </summary>
            [XmlAttribute("NODE")]
            public string NODE
            {
                get
                {
                    return "zenOn(R) embedded object";
                }
                set
                {

                }
            }

            [XmlElement("BoxenType")]
            public UInt16 BoxenType { get; set; }

            [XmlElement("TimeFormat")]
            public UInt16 TimeFormat { get; set; }

            /// <summary>
            /// ARVTime1 and ARVTime2 are always set together with TimeFormat by SetTimeAbsolute,
            /// SetTimeRelative and SetTimeAll.
            /// </summary>
            [XmlElement("ARVTime1")]
            public ulong ARVTime1 { get; set; }

            [XmlElement("ARVTime2")]
            public ulong ARVTime2 { get; set; }

            public QueryTimeFilter()
            {
                // Starts at calendar type 0 and ZEIT_ALLES with both times at zero, the same state
                // that SetTimeAll produces.
                BoxenType = (UInt16)eTimeFilterType.KALENDER_DEF;
                TimeFormat = (UInt16)eTimeFormat.ZEIT_ALLES;
                ARVTime1 = 0;
                ARVTime2 = 0;
            }
        }

        public class QuerySystemModelGroup
        {
            [XmlAttribute("NODE")]
            public string NODE
            {
                get
                {
                    return "zenOn(R) embedded object";
                }
                set
                {

                }
            }

            [XmlElement("SystemModelGroup")]
            public string SystemModelGroup { get; set; }

            public QuerySystemModelGroup()
            {
                // Starts as an empty string rather than null. XmlSerializer omits a string element
                // whose value is null, so this keeps the SystemModelGroup element in the output.
                SystemModelGroup = "";
            }
        }

        #endregion

        #region ATTRIBUTES

        /// <summary>
        /// The same fixed attribute as in QueryTimeFilter, this time on the root element.
        /// </summary>
        [XmlAttribute("NODE")]
        public string NODE
        {
            get
            {
                return "zenOn(R) embedded object";
            }
            set
            {

            }
        }

        [XmlElement("IsFromFiles")]
        public string IsFromFiles { get; set; }

        /// <summary>
        /// 65535 is UInt16.MaxValue, the largest count this field can hold.
        /// </summary>
        [XmlElement("EntriesCount")]
        public UInt16 EntriesCount { get; set; }

        /// <summary>
        /// This is a public field, not a property, and XmlSerializer writes it under the name
        /// TimeFilter_0. The time setters write into this object, so they depend on it being
        /// non-null.
        /// </summary>
        [XmlElement("TimeFilter_0")]
        public QueryTimeFilter TimeFilter;

        /// <summary>
        /// The C# names differ from the XML names: VarNames is written as VarFilter, and
        /// VarIdentifications as FilterTitel.
        /// </summary>
        [XmlElement("VarFilter")]
        public string VarNames { get; set; }

        [XmlElement("FilterTitel")]
        public string VarIdentifications { get; set; }

        [XmlElement("Groups")]
        public string Groups { get; set; }

        [XmlElement("Classes")]
        public string Classes { get; set; }

        [XmlElement("Areas")]
        public string Areas { get; set; }

        [XmlElement("SystemModelGroup_0")]
        public QuerySystemModelGroup SystemModelGroup;

        /// <summary>
        /// SetOnlyUnacknowledged sets IsAcknowledged, SetOnlyActive sets IsAscentOnly, and
        /// SetOnlyCleared sets IsGoneOnly, each to TRUE or FALSE.
        /// </summary>
        [XmlElement("IsAcknowledged")]
        public string IsAcknowledged { get; set; }

        [XmlElement("IsAscentOnly")]
        public string IsAscentOnly { get; set; }

        [XmlElement("IsGoneOnly")]
        public string IsGoneOnly { get; set; }

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Both variable filters default to the wildcard *. The group, class and area lists default
        /// to 0;, which is the count-prefixed form of an empty list. It is also the text that
        /// ExtendListByCount returns for an empty string and that ListToString returns for no ints.
        /// </summary>
        public QueryFilter()
        {
            IsFromFiles = BoolToString(true);
            EntriesCount = 65535;
            TimeFilter = new QueryTimeFilter();
            VarNames = "*";
            VarIdentifications = "*";
            Groups = "0;";
            Classes = "0;";
            Areas = "0;";
            SystemModelGroup = new QuerySystemModelGroup();
            IsAcknowledged = BoolToString(false);
            IsAscentOnly = BoolToString(false);
            IsGoneOnly = BoolToString(false);
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Creates a new serializer on each call and returns indented XML collected by the
        /// StringWriter.
        /// </summary>
        public string ToXml()
        {
            var stringWriter = new StringWriter();

            var xmlWriter = new XmlTextWriter(stringWriter);
            xmlWriter.Formatting = Formatting.Indented;

            var ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace declarations to the root.
            ns.Add("", "");

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(QueryFilter));
            xmlSerializer.Serialize(xmlWriter, this, ns);

            return stringWriter.ToString();
        }

        public ulong DateTimeToUnixTime(DateTime timestamp)
        {
            // ToUniversalTime treats a timestamp whose Kind is Unspecified as local time. The cast
            // drops fractions, so a UTC timestamp 90.7 seconds after the epoch gives 90.
            TimeSpan diffTime = timestamp.ToUniversalTime() - DateTime.UnixEpoch;
            return (ulong)diffTime.TotalSeconds;
        }

        private string BoolToString(bool value)
        {
            return value ? "TRUE" : "FALSE";
        }

        /// <summary>
        /// Writes the count first, then each id followed by a semicolon: [3, 7] gives 2;3;7;, and
        /// an empty list gives 0;. The sequence is enumerated twice, once by Count and once by the
        /// loop.
        /// </summary>
        private string ListToString(IEnumerable<int> list)
        {
            string result = "";
            int count = list.Count();

            result += count.ToString() + ";";
            foreach (int id in list)
            {
                result += id.ToString() + ";";
            }

            return result;
        }

        /// <summary>
        /// Joins names with semicolons and adds no count: [A, B] gives A;B, and an empty list gives
        /// an empty string. TrimEnd removes every trailing semicolon, so empty names at the end
        /// vanish as well.
        /// </summary>
        private string ListToString(IEnumerable<string> list)
        {
            string result = "";
            foreach (string id in list)
            {
                result += id + ";";
            }
            result = result.TrimEnd(';');

            return result;
        }

        /// <summary>
        /// Turns a plain semicolon-separated list into the count-prefixed form: 3;7 splits into 2
        /// pieces and gives 2;3;7;. An empty string gives 0;. The count is the number of Split
        /// pieces, so a trailing semicolon in the input counts as one more entry.
        /// </summary>
        private string ExtendListByCount(string list)
        {
            if (list.Length == 0)
            {
                return "0;";
            }

            var count = list.Split(';').Count();
            return count.ToString() + ";" + list + ";";
        }

        /// <summary>
        /// Sets ZEIT_ABSOLUT with the start in ARVTime1 and the end in ARVTime2, both passed
        /// through unchanged. DateTimeToUnixTime returns seconds of the same ulong type.
        /// </summary>
        public void SetTimeAbsolute(ulong start, ulong end)
        {
            TimeFilter.TimeFormat = (UInt16)eTimeFormat.ZEIT_ABSOLUT;
            TimeFilter.ARVTime1 = start;
            TimeFilter.ARVTime2 = end;
        }

        /// <summary>
        /// Sets ZEIT_REAL with the seconds value in ARVTime1 and ARVTime2 cleared to 0.
        /// </summary>
        public void SetTimeRelative(ulong seconds)
        {
            TimeFilter.TimeFormat = (UInt16)eTimeFormat.ZEIT_REAL;
            TimeFilter.ARVTime1 = seconds;
            TimeFilter.ARVTime2 = 0;
        }

        /// <summary>
        /// Restores the constructor's time state, so any earlier absolute or relative setting is
        /// discarded.
        /// </summary>
        public void SetTimeAll()
        {
            TimeFilter.TimeFormat = (UInt16)eTimeFormat.ZEIT_ALLES;
            TimeFilter.ARVTime1 = 0;
            TimeFilter.ARVTime2 = 0;
        }

        public void SetVarNames(string value)
        {
            VarNames = value;
        }

        public void SetVarIdentifications(string value)
        {
            VarIdentifications = value;
        }

        /// <summary>
        /// Each string overload takes a plain list and adds the count through ExtendListByCount.
        /// Each IEnumerable&lt;int&gt; overload builds the same form from ids through ListToString,
        /// so 3;7 and [3, 7] both give 2;3;7;. Classes and areas follow the same pair.
        /// </summary>
        public void SetEventGroups(string value)
        {
            Groups = ExtendListByCount(value);
        }

        public void SetEventGroups(IEnumerable<int> value)
        {
            Groups = ListToString(value);
        }

        public void SetEventClasses(string value)
        {
            Classes = ExtendListByCount(value);
        }

        public void SetEventClasses(IEnumerable<int> value)
        {
            Classes = ListToString(value);
        }

        public void SetEventAreas(string value)
        {
            Areas = ExtendListByCount(value);
        }

        public void SetEventAreas(IEnumerable<int> value)
        {
            Areas = ListToString(value);
        }

        /// <summary>
        /// Unlike groups, classes and areas, equipment text is stored without a count. The string
        /// overload keeps it as given, and the list overload joins the names with semicolons.
        /// </summary>
        public void SetEquipments(string value)
        {
            SystemModelGroup.SystemModelGroup = value;
        }

        public void SetEquipments(IEnumerable<string> value)
        {
            SystemModelGroup.SystemModelGroup = ListToString(value);
        }

        public void SetOnlyActive(bool value)
        {
            IsAscentOnly = BoolToString(value);
        }

        public void SetOnlyCleared(bool value)
        {
            IsGoneOnly = BoolToString(value);
        }

        public void SetOnlyUnacknowledged(bool value)
        {
            IsAcknowledged = BoolToString(value);
        }

        #endregion
    }
}
