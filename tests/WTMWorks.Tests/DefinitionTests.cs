/*
 * Exercises CLDefine directly, with no form or transmitter. It uses reflection over the command
 * constants, lookups in static tables, InitData on two record types, and CFileIO on a temporary
 * INI file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

using CLDefine;

namespace WTMWorks.Tests
{
    /// <summary>
    /// The shared library's rules: codes, country numbers, reused records and the settings file.
    /// </summary>
    public class DefinitionTests
    {
        [Fact]
        public void EveryCommandHasItsOwnCode()
        {
            // Every public static field of CCommand is read as an int, so a field of another type
            // would throw here. Any value that occurs twice is listed in the failure.
            var codes = typeof(CDefine.CCommand).GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (int)f.GetValue(null));
            Assert.Empty(codes.GroupBy(n => n).Where(g => g.Count() > 1).Select(g => g.Key));
        }

        [Fact]
        public void TheNetLowWordIsReadAsOneRegister()
        {
            Assert.False(CDefine.ModBus.GetCode(CDefine.ModBus.NAME_NETL).isDouble);
            Assert.True(CDefine.ModBus.GetCode(CDefine.ModBus.NAME_NETH).isDouble);
        }

        [Fact]
        public void CountryCodesComeBackAsTheirIsoNumber()
        {
            Assert.Equal(840, CDefine.CCountry.GetISOCode("USA"));
            // A long third version field and a bare three-digit one both yield the ISO number.
            Assert.Equal(840, new CDefine.CVersion("1.2.9710840.3").VerCountry);
            Assert.Equal(410, new CDefine.CVersion("1.2.410.3").VerCountry);
        }

        [Fact]
        public void InitDataLeavesNothingOfThePreviousItem()
        {
            CPluData clPlu = new CPluData();
            clPlu.dtPackDateTime = new DateTime(2026, 12, 14);
            clPlu.InitData();
            Assert.Equal(new DateTime(), clPlu.dtPackDateTime);

            CKMultiTrace clTrace = new CKMultiTrace();
            clTrace.clTraceInfo.strImportPartCode = "P01";
            clTrace.InitData();
            Assert.Equal("", clTrace.clTraceInfo.strImportPartCode);
        }

        [Fact]
        public void ASettingWrittenWhileTheFileIsOpenElsewhereLosesNoOtherSetting()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "wtm-settings.ini");
            File.WriteAllText(strFile, "[TCP]\nIP_ADDRESS=127.0.0.1\nIP_PORT=5000\n");
            // FileShare.Read lets other handles only read while this one is open. The write is
            // still expected to return 0, keep IP_ADDRESS and change IP_PORT.
            using (new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Equal(0, CFileIO.WriteProfileString("TCP", "IP_PORT", "5001", strFile));
            }
            Assert.Equal(new[] { "[TCP]", "IP_ADDRESS=127.0.0.1", "IP_PORT=5001" }, File.ReadAllLines(strFile));
        }
    }
}
