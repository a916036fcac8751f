/*
 * Calls the SQL CLR functions of UserDefinedFunctions directly with SqlTypes values. The cases
 * cover diagnosis-code range matching, copying a KDB override item, and numeric version comparison
 * and formatting.
 */
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace Utilities.Tests
{
    // cyviRix: the SQL CLR functions, called as the plain static methods they are.
    public class DatabaseClrFunctionsTests
    {
        [Fact]
        public void DiagnosisRangeMatchesCodesInsideAndRejectsOthers()
        {
            Assert.True(UserDefinedFunctions.IsDiagnosisCodeInRange(new SqlString("E10-E11"), new SqlString("E10.9")).Value);
            Assert.False(UserDefinedFunctions.IsDiagnosisCodeInRange(new SqlString("E10-E11"), new SqlString("I10")).Value);
            // A null range gives a non-null false; .Value would throw on SqlBoolean.Null.
            Assert.False(UserDefinedFunctions.IsDiagnosisCodeInRange(SqlString.Null, new SqlString("I10")).Value);
        }

        [Fact]
        public void DiagnosisCodeWithEndingCharactersMatchesCodesUnderIt()
        {
            Assert.True(UserDefinedFunctions.IsDiagnosisCodeInRange(new SqlString("S72(A)(D)"), new SqlString("S72.001A")).Value);
            // A, named in the parentheses, matches; S, which is not named, does not.
            Assert.False(UserDefinedFunctions.IsDiagnosisCodeInRange(new SqlString("S72(A)(D)"), new SqlString("S72.001S")).Value);
        }

        [Fact]
        public void CopiedOverrideIsAddedWhereTheDestinationHasNone()
        {
            var srcUid = Guid.NewGuid();
            var dstUid = Guid.NewGuid();
            var src = new SqlXml(XmlReader.Create(new StringReader("<Kdb><Item Uid='" + srcUid + "' Text='Cough' /></Kdb>")));
            var dst = new SqlXml(XmlReader.Create(new StringReader("<Kdb />")));
            // The copied item takes the destination uid and keeps the source's Text.
            var item = XElement.Parse(UserDefinedFunctions.CopyKDBOverride(src, srcUid, dst, dstUid).Value).Element("Item");
            Assert.Equal(dstUid.ToString(), (string)item.Attribute("Uid"));
            Assert.Equal("Cough", (string)item.Attribute("Text"));
        }

        [Fact]
        public void VersionsCompareByNumberNotByText()
        {
            // 9 is below 10 as a number, giving -1; as text, "9" would sort after "1".
            Assert.Equal(-1, UserDefinedFunctions.ComparePRMVersion(new SqlString("9.1.0.0"), new SqlString("10.0.0.0")).Value);
            // Versions with different part counts give Null instead of a comparison.
            Assert.True(UserDefinedFunctions.ComparePRMVersion(new SqlString("3.1"), new SqlString("3.1.0.0")).IsNull);
            // The parts are padded to two, two, four and four digits, and the missing fourth part
            // becomes 0000.
            Assert.Equal("03.01.0045.0000", UserDefinedFunctions.GetFormattedPRMVersion(new SqlString("3.1.45")).Value);
        }
    }
}
