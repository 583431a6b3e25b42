/*
 * Tests the SCADA API data classes. One is a query filter that writes its settings as an XML
 * Filter document; the others are alarm and event records that XmlSerializer reads from elements
 * with short codes such as C0 or CR. The filter tests trace each setter to the element it
 * produces. The record tests check how raw values become display strings: @ characters are
 * removed, and unset or pre-1970 times read as empty.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Scada.WebEngine.Data.ScadaAPI;
using Xunit;

namespace Scada.WebEngine.Data.Tests
{
    public class ScadaApiTests
    {
        /// <summary>
        /// Deserializes an XML string into T with a new XmlSerializer, so each record test can
        /// supply its element codes directly.
        /// </summary>
        private static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void QueryFilterWritesItsSettings()
        {
            var filter = new QueryFilter();
            filter.SetVarNames("Tank*");
            filter.SetEventGroups(new[] { 3, 7 });
            filter.SetEventClasses("1;2");
            filter.SetEventAreas("");
            filter.SetEquipments(new[] { "A", "B" });
            filter.SetOnlyActive(true);
            filter.SetOnlyUnacknowledged(true);
            // Absolute time range from 10 to 20; TimeFilter_0 is expected to hold TimeFormat 12
            // followed by both times as given.
            filter.SetTimeAbsolute(10, 20);

            XElement root = XElement.Parse(filter.ToXml());

            Assert.Equal("Filter", root.Name.LocalName);
            Assert.Equal("Tank*", (string)root.Element("VarFilter"));
            Assert.Equal("*", (string)root.Element("FilterTitel"));
            // Lists are written as a count followed by each item and a trailing semicolon. Groups
            // {3, 7} become "2;3;7;", the string "1;2" becomes "2;1;2;", and an empty areas string
            // becomes "0;".
            Assert.Equal("2;3;7;", (string)root.Element("Groups"));
            Assert.Equal("2;1;2;", (string)root.Element("Classes"));
            Assert.Equal("0;", (string)root.Element("Areas"));
            // Equipment names, by contrast, are joined with semicolons without a count and nested
            // inside SystemModelGroup_0.
            Assert.Equal("A;B", (string)root.Element("SystemModelGroup_0").Element("SystemModelGroup"));
            // SetOnlyActive(true) and SetOnlyUnacknowledged(true) are expected to appear as these
            // three flags, written in uppercase TRUE/FALSE.
            Assert.Equal("TRUE", (string)root.Element("IsAscentOnly"));
            Assert.Equal("FALSE", (string)root.Element("IsGoneOnly"));
            Assert.Equal("TRUE", (string)root.Element("IsAcknowledged"));
            // EntriesCount is written even though no setter touched it.
            Assert.Equal("65535", (string)root.Element("EntriesCount"));
            XElement time = root.Element("TimeFilter_0");
            Assert.Equal(new[] { "12", "10", "20" }, new[] { (string)time.Element("TimeFormat"), (string)time.Element("ARVTime1"), (string)time.Element("ARVTime2") });
        }

        [Fact]
        public void QueryFilterTimeModes()
        {
            var filter = new QueryFilter();
            // Each time mode rewrites all three TimeFilter fields. Relative mode puts its argument
            // in ARVTime1 and zeroes ARVTime2; SetTimeAll zeroes both times.
            filter.SetTimeRelative(60);
            Assert.Equal(new ulong[] { 10, 60, 0 }, new[] { filter.TimeFilter.TimeFormat, filter.TimeFilter.ARVTime1, filter.TimeFilter.ARVTime2 });
            filter.SetTimeAll();
            Assert.Equal(new ulong[] { 25, 0, 0 }, new[] { filter.TimeFilter.TimeFormat, filter.TimeFilter.ARVTime1, filter.TimeFilter.ARVTime2 });
            // One day after the epoch in UTC: 24 × 3600 = 86400 seconds.
            Assert.Equal(86400UL, filter.DateTimeToUnixTime(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc)));
        }

        [Fact]
        public void AlarmIsReadFromItsElementCodes()
        {
            var alarm = Read<Alarm>("<Alarm><C0>Tank.Level</C0><C2>Level @high</C2><C3>1969-12-31T00:00:00</C3>" +
                "<C4>2020-05-01T10:00:00Z</C4><C7>98</C7><C8>op</C8><CR>m@</CR></Alarm>");

            Assert.Equal("Tank.Level", alarm.Variable);
            // The @ characters are stripped from the text code and the unit code.
            Assert.Equal("Level high", alarm.VisualText);
            Assert.Equal("m", alarm.Unit);
            // C3 lies before the 1970 epoch, and no acknowledge time is given; both are expected
            // to read as empty strings.
            Assert.Equal("", alarm.TimeReceived);
            // C4 is a UTC time whose string form is the local time in the current culture. The
            // expected text is therefore derived at run time rather than hard-coded.
            Assert.Equal(alarm.TimeClearedDt.ToLocalTime().ToString(CultureInfo.CurrentCulture), alarm.TimeCleared);
            Assert.Equal("", alarm.TimeAcknowledged);
            Assert.Equal("98", alarm.Value);
            Assert.Equal("op", alarm.User);
        }

        [Fact]
        public void EventIsReadFromItsElementCodes()
        {
            var message = Read<Event>("<Event><C0>Pump</C0><C2>@Started</C2><C3>2021-01-01T00:00:00Z</C3><CR>@</CR></Event>");

            Assert.Equal("Pump", message.Variable);
            Assert.Equal("Started", message.VisualText);
            // A unit code holding only @ reads as empty.
            Assert.Equal("", message.Unit);
            Assert.NotEqual("", message.TimeReceived);
        }
    }
}
