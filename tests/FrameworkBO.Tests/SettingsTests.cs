/*
 * Covers two settings readers. One parses note view options from a user's XML, where both an
 * attribute and child elements are read and absent entries fall back. The other picks a usable
 * address from a person's email fields.
 */
using System;
using System.Xml;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.Email;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace FrameworkBO.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void NoteViewOptionsAreReadFromTheUsersSettingsXml()
        {
            var provider = Guid.NewGuid();
            var doc = new XmlDocument();
            doc.LoadXml("<RPNOptions UseTerseMode='true'><ShowStruckOutVisits>true</ShowStruckOutVisits><RenderingProvidersFilterList>" + provider + "</RenderingProvidersFilterList></RPNOptions>");

            var options = new RPNOptions(doc);

            Assert.True(options.UseTerseMode);
            Assert.True(options.ShowStruckOutVisits);
            // ShowLabVisits is absent from the XML and reads as false, while the nullable
            // ShowDisplayPdfVisits stays null.
            Assert.False(options.ShowLabVisits);
            Assert.Null(options.ShowDisplayPdfVisits);
            // The filter list is parsed from the element text into Guids.
            Assert.Equal(new[] { provider }, options.RenderingProvidersFilterList);
        }

        [Fact]
        public void ValidEmailIsThePersonsFirstWellFormedAddress()
        {
            using (var db = new Database())
            using (var ctx = db.Open())
            {
                var person = new PersonFactory(ctx).CreateObject();
                person.Email1 = "not an address";
                // The first field is not an address, so the second is used, with its surrounding
                // spaces trimmed.
                person.Email2 = " pat@example.org ";

                var result = new EmailUtility().GetValidEmail(person);
                Assert.True(result.IsSuccess);
                Assert.Equal("pat@example.org", result.Result);

                // With the second field cleared and the first malformed, the lookup reports
                // failure instead of returning the bad text.
                person.Email2 = null;
                Assert.False(new EmailUtility().GetValidEmail(person).IsSuccess);
            }
        }
    }
}
