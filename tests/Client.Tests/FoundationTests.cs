/*
 * Pins the behaviour of the text-to-number conversions and of the INI file reader and writer.
 */
using System.IO;
using UtilCommon;
using UtilFile.INI;
using Xunit;

namespace Client.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void StrToLongGivesMinusOneOnUnreadableTextAndTheFallbackWhenGiven()
        {
            // Unreadable or null text gives -1, a given fallback replaces that (the empty string
            // gives 7), and surrounding spaces are ignored.
            Assert.Equal(-1, "12a".StrToLong());
            Assert.Equal(-1, ConvertType.StrToLong(null));
            Assert.Equal(7, ConvertType.StrToLong("", 7));
            Assert.Equal(42, " 42 ".StrToLong());
            Assert.Equal(0, ConvertType.StrToDouble("x", 0));
            Assert.Equal(2.5, "2.5".StrToDouble());
            Assert.True(ConvertType.StrToBool("1", false));
            Assert.False(ConvertType.StrToBool("junk", false));
        }

        [Fact]
        public void IniFileKeepsFileOrderAndDeletesKeysAndSections()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "[Cols]\nZ=last name\nA=first\nM=middle\n[Other]\nk=v\n");
            IniFile ini = new IniFile(path);
            // Keys come back in file order, not sorted: Z, A, M.
            Assert.Equal(new[] { "Z", "A", "M" }, ini.GetAllKeyValue("Cols").Keys);
            Assert.Equal("", ini.IniReadValue("Cols", "missing"));

            ini.IniDeleteValue("Cols", "A");
            ini.IniWriteValue("Cols", "B", "new");
            // A deleted key drops out and a newly written key is appended after the existing ones.
            Assert.Equal(new[] { "Z", "M", "B" }, ini.GetAllKeyValue("Cols").Keys);

            // An empty key name removes every key of the section.
            ini.IniDeleteValue("Other", "");
            Assert.Empty(ini.GetAllKeyValue("Other"));
            Assert.Equal("last name", ini.IniReadValue("Cols", "Z"));
            File.Delete(path);
        }
    }
}
