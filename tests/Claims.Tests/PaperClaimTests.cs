/*
 * Checks the paper-claim helpers. The CMS-1500 box 17 text is built from a row's
 * referring-provider attributes. The onset qualifier is looked up by superbill id regardless of
 * letter case. The lab code list parser handles single codes and ranges. The UB-04 and CMS-1500
 * jobs throw when started without a database context. ClaimBatch builds the one-row document these
 * tests share.
 */
using System;
using System.Xml;
using cyviRix.Framework.Interfaces;
using Xunit;

namespace Claims.Tests
{
    public class PaperClaimTests
    {
        private static XmlDocument ClaimBatch(string superbillId)
        {
            var doc = new XmlDocument();
            // The apostrophe in the last name forces double quotes on that attribute. The expected
            // box 17 text shows the output format: names upper-cased, first name then last name
            // then suffix, the apostrophe doubled inside single quotes, then the NPI.
            doc.LoadXml("<root><row superbillID='" + superbillId + "' onsetFirstQualifier='431'"
                + " RefLastName=\"O'Neil\" RefFirstName='mary' RefSuffix='jr' RefNPI='1234567893' /></root>");
            return doc;
        }

        [Fact]
        public void Cms1500_box17_is_filled_from_the_claims_referring_provider()
        {
            var claim = new Cms1500Claim.Cms1500ClaimNPI();
            XmlNode row = ClaimBatch("A").DocumentElement.FirstChild;

            string box17 = claim.GetProviderInfo(row, "RefLastName", "RefFirstName", "RefSuffix", "RefNPI");

            Assert.Equal(",'MARY O''NEIL JR','1234567893'", box17);
        }

        [Fact]
        public void Cms1500_box17_stays_empty_without_a_referring_last_name()
        {
            var claim = new Cms1500Claim.Cms1500ClaimNPI();
            XmlNode row = ClaimBatch("A").DocumentElement.FirstChild;
            // A last name that is only a space counts as missing, and the whole box comes back as
            // an empty string.
            row.Attributes["RefLastName"].Value = " ";

            Assert.Equal("", claim.GetProviderInfo(row, "RefLastName", "RefFirstName", "RefSuffix", "RefNPI"));
        }

        [Fact]
        public void Cms1500_onset_qualifier_is_found_by_superbill_in_any_case()
        {
            var claim = new Cms1500Claim.Cms1500ClaimNPI();
            Guid superbill = Guid.NewGuid();
            // The row holds the superbill id upper-cased while the lookup passes it lower-cased,
            // and it still matches. An id not in the batch gives an empty string.
            XmlDocument batch = ClaimBatch(superbill.ToString().ToUpper());

            Assert.Equal("431", claim.GetOnsetFirstQualifier(batch, superbill.ToString().ToLower()));
            Assert.Equal("", claim.GetOnsetFirstQualifier(batch, Guid.NewGuid().ToString()));
        }

        [Fact]
        public void Lab_code_list_matches_single_codes_and_inclusive_ranges()
        {
            // Entries are split on semicolons and commas. The range 80048-89999 includes both
            // ends, g0001 matches G0001, and 90000 and 8005 both fall outside every entry.
            var labCodes = new cyviRix.Framework.Util.CodeParser("80048-89999; G0001,36415");

            Assert.True(labCodes.IsCodePresent("80048"));
            Assert.True(labCodes.IsCodePresent("89999"));
            Assert.True(labCodes.IsCodePresent("g0001"));
            Assert.False(labCodes.IsCodePresent("90000"));
            Assert.False(labCodes.IsCodePresent("8005"));
        }

        [Fact]
        public void Paper_claim_jobs_refuse_to_start_without_a_database_context()
        {
            var ub04 = new UB04Creator.UB04Claim();
            // The UB-04 job gets a null context and the CMS-1500 job an empty context array. Each
            // throws a plain Exception whose message names the missing DBContext.
            var ex = Assert.Throws<Exception>(() => ub04.Start(new object[] { new Guid[0] }, new IContext[] { null }));
            Assert.Contains("Started without DBContext", ex.Message);

            var cms = new Cms1500Claim.Cms1500ClaimNPI();
            ex = Assert.Throws<Exception>(() => cms.Start(new object[] { new Guid[0] }, new IContext[0]));
            Assert.Contains("Started without DBContext", ex.Message);
        }
    }
}
