/*
 * Covers eRx message handling at the text level, plus one export. It tests UnZip on base64
 * payloads, the parse of a SCRIPT envelope by eRxInboundMessageXML.LoadXML into type, version,
 * addresses and IDs, the refusal of a release above 10.6, RemoveBlankAttributes, and the label
 * stamped on a change-response export. Status106 is the shared sample message. Only the export
 * test needs a database, in which it creates practice settings and a message for the generator.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using cyviRix.Framework.eRxCorepoint;
using cyviRix.Framework.eRxCorepoint.Generator;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>eRx messages of the interface engine: payload unpacking, the SCRIPT envelope and the outbound exports.</summary>
    public class ERxCorepointTests
    {
        /// <summary>
        /// A version 010, release 006 status message that has a RelatesToMessageID but no
        /// PrescriberOrderNumber; the envelope test relies on both facts.
        /// </summary>
        private const string Status106 =
            "<Status.eRxService xmlns=\"http://www.ncpdp.org/schema/SCRIPT\" version=\"010\" release=\"006\" MessageID=\"M-1\" " +
            "RelatesToMessageID=\"R-1\" SentTime=\"2026-12-13T10:00:00\"><To Qualifier=\"P\">1234567</To><From Qualifier=\"D\">6543210001</From>" +
            "<Status><Code>010</Code></Status></Status.eRxService>";

        [Fact]
        public void ZippedPayloadIsUnpacked()
        {
            // leaveOpen true keeps buffer usable after the archive is disposed. Disposing the
            // writer and then the archive is what completes the zip bytes that ToArray reads.
            var buffer = new MemoryStream();
            using (var archive = new ZipArchive(buffer, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(archive.CreateEntry("message.xml").Open()))
                writer.Write(Status106);

            // UnZip is given the zip as base64 and returns the text of its single entry.
            Assert.Equal(Status106, Convert.ToBase64String(buffer.ToArray()).UnZip());
        }

        [Fact]
        public void PayloadThatIsNoArchivePassesThrough()
        {
            // Base64 of plain text comes back decoded, and text that isn't base64 comes back
            // unchanged, so UnZip can be given any payload.
            Assert.Equal(Status106, Convert.ToBase64String(Encoding.UTF8.GetBytes(Status106)).UnZip());
            Assert.Equal(Status106, Status106.UnZip());
        }

        [Fact]
        public void ScriptEnvelopeGivesTypeAddressesAndOrderNumber()
        {
            var message = new eRxInboundMessageXML();
            // LoadXML reports success by returning true. Null for both context-like arguments is
            // enough for a parse that needs no database.
            Assert.True(message.LoadXML(null, Status106, true, null));

            Assert.Equal("Status", message.MessageType);
            // The attributes version 010 and release 006 give 10.6.
            Assert.Equal("10.6", message.NCPDP_Version);
            Assert.Equal("1234567", message.ReceiverID);
            Assert.Equal("P", message.ReceiverIDQualifier);
            Assert.Equal("6543210001", message.SenderID);
            Assert.Equal("D", message.SenderIDQualifier);
            Assert.Equal("M-1", message.MessageID);
            // Without a PrescriberOrderNumber the message it answers stands in for it.
            Assert.Equal("R-1", message.PrescriberOrderNumber);
        }

        [Fact]
        public void Script81EnvelopeGivesAddressesFromItsHeader()
        {
            var message = new eRxInboundMessageXML();
            // The 8.1 layout has no version attributes. It carries its addresses as mailto URIs
            // inside a Header element, and its body under Body.
            Assert.True(message.LoadXML(null, "<Status.eRxService xmlns=\"http://www.ncpdp.org/schema/SCRIPT\"><Header>" +
                "<To>mailto:1234567.ncpdp@surescripts.com</To><From>mailto:6543210001.spi@surescripts.com</From><MessageID>M-1</MessageID>" +
                "<SentTime>2026-12-13T10:00:00</SentTime></Header><Body><Status><Code>010</Code></Status></Body></Status.eRxService>", true, null));

            Assert.Equal("8.1", message.NCPDP_Version);
            // From mailto:1234567.ncpdp@… the ID is the part before the first dot, and the
            // qualifier is the part between that dot and the @.
            Assert.Equal("1234567", message.ReceiverID);
            Assert.Equal("ncpdp", message.ReceiverIDQualifier);
            Assert.Equal("6543210001", message.SenderID);
            Assert.Equal("M-1", message.MessageID);
        }

        [Fact]
        public void NewerScriptReleaseIsRejected()
        {
            // Only the release changes, to 007, so the exception names 10.7 against the highest
            // supported 10.6.
            var ex = Assert.Throws<NotImplementedException>(() => new eRxInboundMessageXML().LoadXML(null, Status106.Replace("release=\"006\"", "release=\"007\""), true, null));
            Assert.Equal("Received Version not supported=10.7, Highest Version Supported=10.6", ex.Message);
        }

        [Fact]
        public void BlankAttributesAreRemovedFromAResponseWithText()
        {
            var response = new System.Xml.XmlDocument();
            response.LoadXml("<Response><Provider LastName=\"Lee\" Suffix=\"\"><Note>Active</Note></Provider></Response>");

            // Only the empty Suffix attribute is removed; LastName and the Note element's text
            // stay as they were.
            eRxCorepointUtil.RemoveBlankAttributes(response.DocumentElement);

            Assert.Equal("<Response><Provider LastName=\"Lee\"><Note>Active</Note></Provider></Response>", response.OuterXml);
        }

        [Fact]
        public void ChangeResponseExportIsLabelledAsAChangeResponse()
        {
            using (var db = new Database())
            using (var ctx = db.Open())
            {
                // A practice settings object and a message are created in the context for the
                // generator; nothing is saved.
                new PracticeSettingsFactory(ctx).CreateObject();
                var item = new MessageChangeRxData.ChangeRxItem();
                // An empty 10.6 message object is set as the request message, because the assert
                // checks only the export's label.
                item.RequestInfo.RequestMessage_V10_6MUSCRIPT = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MessageType();

                var export = new eChangeRxResponseCorepointExportGenerator().GenerateChangeRxRequest(new MessageFactory(ctx).CreateObject(), item);

                // The child element is named MessageERxChangeRequest either way; only its
                // MessageType attribute, CHGRES, marks the export as a change response.
                Assert.Equal("CHGRES", (string)export.Root.Element("MessageERxChangeRequest").Attribute("MessageType"));
            }
        }
    }
}
