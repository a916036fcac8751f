/*
 * Generates the outbound Net2Net message text for one TransmissionOutbound row. GenerateExport
 * loads the row, rebuilds the DirectMailMessage from its control XML, checks that a transmission
 * configuration Guid is set, and picks a generator by the message's integration partner version.
 * On success it stamps the send time, stores the generated text and a status description, writes
 * the updated message back as control XML, saves, and reports saveDone true. A missing row,
 * unreadable XML, an empty configuration Guid or an unsupported version throws. A null result from
 * the generator instead returns null with saveDone false.
 */
using ApplicationServer.Interfaces;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.DirectMail.Surescripts.Messaging;
using cyviRix.Prm.BusinessObject;
using System;
using System.Xml.Linq;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.DirectMail.Surescripts
{
    public class SureScriptsDirectMessageExportGenerator : ICorepointDataExporter
    {
        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            string generatedOutboundMessage = "";
            using (var objectContext = dbContext.GetObjectContext("DirectMailCorepointSender.Send"))
            {
                var transmissionOutbound = FindTransmissionOutbound(objectContext, transmissionOutboundUid);
                var directMail = CreateDirectMailMessage(transmissionOutbound.TransmissionControlXML);
                ValidateDirectMailMessage(directMail);

                generatedOutboundMessage = CreateOuboundDirectMessage(objectContext, transmissionOutbound, directMail);
                // The failure description is set on the row, but this method does not call
                // SaveChanges on this path; saveDone false reports that.
                if (generatedOutboundMessage == null)
                {
                    transmissionOutbound.Description = "Net2NetMessage generation Failed at " + DateTime.Now.ToString();
                    saveDone = false;
                    return null;
                }

                // SentDateTime is set before serializing, so the stored control XML carries the
                // send time.
                directMail.Transmission.SentDateTime = DateTime.Now;

                transmissionOutbound.RawMessage = generatedOutboundMessage;
                transmissionOutbound.Description = "Net2NetMessage Generated at " + DateTime.Now.ToString();
                transmissionOutbound.TransmissionControlXML = ConvertToXml(directMail);
                objectContext.SaveChanges();
                saveDone = true;
            }
            return generatedOutboundMessage;
        }

        private TransmissionOutbound FindTransmissionOutbound(ObjectContext objectContext, System.Guid transmissionOutboundUid)
        {
            var transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);
            TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);
            // A row without control XML is rejected like a missing one, since the message cannot
            // be rebuilt from it.
            if (transmissionOutbound != null && !String.IsNullOrEmpty(transmissionOutbound.TransmissionControlXML))
            {
                return transmissionOutbound;
            }
            throw new ArgumentException("Unable to send Direct Message, TransmissionOutbound row not found for " + transmissionOutboundUid);
        }

        private DirectMailMessage CreateDirectMailMessage(string xml)
        {
            var directMailMessage = DirectMailMessage.FromXmlString(xml);
            if (directMailMessage != null)
            {
                return directMailMessage;
            }
            throw new InvalidOperationException("Unable to send Direct Message, Direct Message create failed.");
        }

        private void ValidateDirectMailMessage(DirectMailMessage directMailMessage)
        {
            if (directMailMessage.Identifier.TransmissionConfigurationUid == System.Guid.Empty)
            {
                throw new InvalidOperationException("Unable to send Direct Message, TransmissionConfigurationUid missing");
            }
        }

        private string CreateOuboundDirectMessage(ObjectContext objectContext, TransmissionOutbound transmissionOutbound, DirectMailMessage directMailMessage)
        {
            string version = directMailMessage.IntegrationPartnerVersion;
            // Exact string match: only 1.4 has a generator, and any other value, including null,
            // throws.
            if (version == "1.4")
            {
                return new DirectMessageGeneratorV1R4(objectContext).Generate(transmissionOutbound, directMailMessage);
            }
            throw new ArgumentException("No generator defined to create DirectMessage for version " + directMailMessage.IntegrationPartnerVersion);
        }

        /// <summary>
        /// A null element throws here, before SaveChanges runs, so empty control XML is not written
        /// back to the row.
        /// </summary>
        private string ConvertToXml(DirectMailMessage directMailMessage)
        {
            XElement xElement = DirectMailMessage.ToXmlElement(directMailMessage);
            if (xElement != null)
            {
                return xElement.ToString();
            }
            throw new InvalidOperationException("Unable to convert XML to DirectMailMessage.");
        }

    }
}
