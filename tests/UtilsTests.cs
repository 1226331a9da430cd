/*
 * These tests pin the behaviour of ListTable loading, saving, merging and XML round trips, of
 * UnitConverter's conversions and of CheckAddress's address and mask checks. Tests that touch disk
 * use TempFile or GetTempFileName and delete the file in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Alvaro.Utils.Converter;
using Alvaro.Utils.InputCheck;
using Alvaro.Utils.IO;
using Alvaro.Utils.Lists;
using Xunit;

namespace RLSManager.Tests
{
    /// <summary>
    /// 004 Alvaro.Utils: ListTable files, UnitConverter and CheckAddress rules.
    /// </summary>
    public class UtilsTests
    {
        static string TempFile(params string[] lines)
        {
            // GetTempFileName creates an empty file, and WriteAllLines then replaces its contents.
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void ListTable_LoadSkipsCommentsKeepsBlanksAndSaveWritesNameTabValue()
        {
            var path = TempFile("# comment", "A\t1", "", "B\t2");
            try
            {
                var list = new ListTable();
                list.LoadFile(path);
                // The comment line is dropped, but the blank line stays as an entry with an empty
                // name.
                Assert.Equal(new[] { "A", "", "B" }, list.Select(t => t.Name));
                list.ChangeValue("B", "3");
                list.SaveToFile(path);
                // Saving writes each entry as name, tab, value, and the blank entry as an empty
                // line.
                Assert.Equal(new[] { "A\t1", "", "B\t3" }, File.ReadAllLines(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ListTable_LoadTakesChosenColumnAndBlanksShortRows()
        {
            var path = TempFile("A\tx\ty", "B\tz");
            try
            {
                var list = new ListTable();
                // Columns count from 0, so column 2 of "A\tx\ty" is "y". "B\tz" has no column 2,
                // and its entry comes back blank.
                list.LoadFile(path, 2);
                Assert.Equal("y", list.GetValue("A"));
                Assert.Equal(new[] { "A", "" }, list.Select(t => t.Name));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ListTable_LoadOfMissingFileKeepsContents()
        {
            var list = new ListTable();
            list.Add("A", "1");
            // Loading a file that does not exist leaves the earlier entries in place.
            list.LoadFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            Assert.Equal("1", list.GetValue("A"));
        }

        [Fact]
        public void ListTable_XmlRoundTripThroughXmlFileIOKeepsEntries()
        {
            // ImExportXML files carry the conf list this way.
            var list = new ListTable();
            list.Add("A", "1");
            list.Add("B", "");
            var path = Path.GetTempFileName();
            try
            {
                XmlFileIO.SerializeSaveXmlToFile(path, typeof(ListTable), list);
                var loaded = (ListTable)XmlFileIO.DeserializeXmlFromFile(path, typeof(ListTable));
                // An empty value survives the round trip as "", not null.
                Assert.Equal(new[] { "A=1", "B=" }, loaded.Select(t => t.Name + "=" + t.Value));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ListTable_MergeUpdatesOnlyKnownNamesWithNonNullValues()
        {
            var list = new ListTable();
            list.Add("A", "1");
            list.Add("B", "2");
            var src = new ListTable();
            src.Add("A", "9");
            src.Add("B", null);
            src.Add("C", "3");
            // A takes 9 from the source, B keeps 2 because the source's value is null, and C is
            // not added because the list has no C.
            list.MergeListTable(src);
            Assert.Equal(new[] { "A=9", "B=2" }, list.Select(t => t.Name + "=" + t.Value));
        }

        [Fact]
        public void UnitConverter_ConvertsMetresFeetAndMillimetresInches()
        {
            // The third argument is the number of decimal places compared; 10 m is about 32.808
            // ft.
            Assert.Equal(32.808, UnitConverter.MeterToFeet(10), 3);
            Assert.Equal(3.048, UnitConverter.FeetToMeter(10), 3);
            // 25.4 mm is exactly one inch.
            Assert.Equal(1.0, UnitConverter.MiriMeterToInch(25.4), 4);
            Assert.Equal(25.4, UnitConverter.InchToMiriMeter(1), 2);
        }

        [Theory]
        [InlineData("192.168.0.10", true)]
        [InlineData("1.2", false)]
        [InlineData("1.2.3.x", false)]
        public void IsIPAddress_NeedsFourPartsThatParse(string ip, bool valid)
        {
            Assert.Equal(valid, CheckAddress.IsIPAddress(ip));
        }

        [Theory]
        [InlineData("192.168.0.0", true)]
        [InlineData("192.168.0.255", true)]
        [InlineData("192.168.0.10", false)]
        public void IsBroadcsatOrNetworkAddr_ChecksLastByte(string ip, bool expected)
        {
            // Only a last byte of 0 or 255 counts, whatever the mask.
            Assert.Equal(expected, CheckAddress.IsBroadcsatOrNetworkAddr(IPAddress.Parse(ip)));
        }

        [Theory]
        [InlineData("224.0.0.1", true)]
        [InlineData("240.0.0.1", false)]
        public void IsMulticastAddr_Is224To239(string ip, bool expected)
        {
            Assert.Equal(expected, CheckAddress.IsMulticastAddr(IPAddress.Parse(ip)));
        }

        [Theory]
        [InlineData("255.255.255.0", true)]
        [InlineData("", false)]
        [InlineData("255.255", false)]
        [InlineData("255.255.255.255", false)]
        [InlineData("255.0.255.0", false)]
        public void CheckSubnetMask_RejectsEmptyMalformedHostAndNonContiguousMasks(string mask, bool valid)
        {
            // An empty mask, a short mask, the all-ones mask and a mask with a gap in its bits are
            // all refused.
            Assert.Equal(valid, CheckAddress.CheckSubnetMask(mask));
        }

        [Theory]
        [InlineData("192.168.001.010", "192.168.1.10")]
        [InlineData("", "")]
        public void RemoveZeroPadding_DropsLeadingZeros(string ip, string expected)
        {
            // Each part loses its leading zeros ("001" becomes "1"), and an empty string stays
            // empty.
            Assert.Equal(expected, CheckAddress.RemoveZeroPadding(ip));
        }
    }
}
