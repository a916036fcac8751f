/*
 * Packs a serialized N2N message for sending, in two layers. The inner layer is a
 * DirectMessageSend object holding the message as Base64 of its UTF-8 bytes, the sender details,
 * the message ID and the Corepoint connection settings looked up from the message's transmission
 * configuration; it is serialized to an XML string. The outer layer is a request document whose
 * action is SendMessage, whose RequestId is the outbound transmission uid, and whose contents
 * element holds that inner XML as text. Wrap is the public entry point and runs the two steps in
 * this order.
 */
using System;
using System.Net.Mail;
using System.Text;
using System.Xml.Linq;
using FrameworkBO.Util.Surescripts;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using FrameworkBO.Util.DirectMail;
using DirectMessageSendDirectMessageData = FrameworkBO.Util.Surescripts.DirectMessageSendDirectMessageData;
using DirectMessageSendTransmissionConfiguration = FrameworkBO.Util.Surescripts.DirectMessageSendTransmissionConfiguration;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging.MessageWrapper
{
    public class OutboundMessageWrapper
    {
        #region Member Variables

        private readonly DirectMailMessage directMailMessage;
        private readonly int majorVersion;
        private readonly int minorVersion;
        private readonly ObjectContext objectContext;

        #endregion

        #region Constructors

        /// <summary>
        /// The defaults 1 and 4 give the V1R4 envelope version; DirectMessageGeneratorV1R4 relies
        /// on them because it passes no versions.
        /// </summary>
        public OutboundMessageWrapper(ObjectContext objectContext, DirectMailMessage directMailMessage, int majorVersion = 1, int minorVersion = 4)
        {
            this.objectContext = objectContext;
            this.directMailMessage = directMailMessage;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
        }

        #endregion

        #region Private Methods

        private string CreateInnerWrapper(string n2NMessage)
        {
            DirectMessageSend transportEnvelope = CreateInnerWrapperInstance(n2NMessage);

            XElement element = XElementObjectSerializer.ToXElement(transportEnvelope);

            return element.ToString();
        }

        private string CreateOuterWrapper(string contents)
        {
            // Assumes the empty request already has request, action, RequestId and contents
            // elements; Element returns null for a missing one, and the assignment then throws
            // NullReferenceException.
            XDocument requestDocument = CorepointClientUtil.CreateEmptyRequest();
            requestDocument.Element("request").Element("action").Value = "SendMessage";
            requestDocument.Element("request").Element("RequestId").Value =
                 directMailMessage.Identifier.TransmissionOutboundUid.ToString();
            // Assigning Value stores the inner XML as escaped text, so the inner envelope travels
            // as a string inside contents, not as nested elements.
            requestDocument.Element("request").Element("contents").Value = contents;

            return requestDocument.ToString();
        }

        private DirectMessageSend CreateInnerWrapperInstance(string n2NMessage)
        {
            var transportEnvelope = new DirectMessageSend()
                    {
                        DirectMessageData = new DirectMessageSendDirectMessageData(),
                        TransmissionConfiguration = new DirectMessageSendTransmissionConfiguration(),
                        MajorVersion = (byte)majorVersion,
                        MinorVersion = (byte)minorVersion
                    };

            // Eight digits, year then month then day, with no separators.
            string date = directMailMessage.CreationTime.ToString("yyyyMMdd");
            transportEnvelope.DirectMessageData.CreationDate = date;
            // MailAddress throws on a null, empty or malformed address; User is the part before
            // the @.
            transportEnvelope.DirectMessageData.FromLocalPart = GetLocalPart(directMailMessage.FromEmail);
            transportEnvelope.DirectMessageData.FromSubdomain = directMailMessage.FromAddressSubdomain;
            transportEnvelope.DirectMessageData.Message = ConvertN2NMessageForTransport(n2NMessage);
            // Read from the Transmission, where DirectMessageGeneratorV1R4 writes the header's
            // MessageID before wrapping; if wrapping ran first, this would carry whatever value
            // was there before.
            transportEnvelope.DirectMessageData.MessageID = directMailMessage.Transmission.MessageId;

            // Looked up by the TransmissionConfigurationUid on the message's identifier; every
            // Corepoint setting below comes from this one object.
            TransmissionConfiguration transmissionConfiguration = FindTransmissionConfiguration();
            transportEnvelope.TransmissionConfiguration.TransmissionConfigurationUid =
                transmissionConfiguration.TransmissionConfigurationUid.ToString();
            transportEnvelope.TransmissionConfiguration.CorepointClientID =
                transmissionConfiguration.CorepointClientID;
            transportEnvelope.TransmissionConfiguration.CorepointMachineID =
                transmissionConfiguration.CorepointMachineID;
            transportEnvelope.TransmissionConfiguration.CorepointInboundConnectionID =
                transmissionConfiguration.CorepointInboundConnectionID;
            transportEnvelope.TransmissionConfiguration.CorepointOutboundConnectionID =
                transmissionConfiguration.CorepointOutboundConnectionID;
            // The envelope carries no credentials; both fields are sent as empty strings.
            transportEnvelope.TransmissionConfiguration.CorepointUsername = string.Empty;
            transportEnvelope.TransmissionConfiguration.CorepointPassword = string.Empty;
            transportEnvelope.TransmissionConfiguration.OutboundMailboxURL = transmissionConfiguration.OutboundMailboxURL;

            return transportEnvelope;
        }

        private TransmissionConfiguration FindTransmissionConfiguration()
        {
            var factory = new TransmissionConfigurationFactory(objectContext);
            return factory.FindObject(directMailMessage.Identifier.TransmissionConfigurationUid);
        }

        /// <summary>
        /// Base64 carries the XML's markup and any non-ASCII text as plain ASCII; for example, the
        /// 4-character string &lt;a/&gt; becomes 4 UTF-8 bytes and then 8 Base64 characters,
        /// PGEvPg==.
        /// </summary>
        private string ConvertN2NMessageForTransport(string n2NMessage)
        {
            //UTF 8 bytes
            byte[] utf8Bytes = Encoding.UTF8.GetBytes(n2NMessage);

            //UTF 8 base 64 encoded
            string utf8B64Encoded = Convert.ToBase64String(utf8Bytes);
            return utf8B64Encoded;
        }

        private string GetLocalPart(string fromAddress)
        {
            var mailAddress = new MailAddress(fromAddress);
            return mailAddress.User;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The inner envelope is serialized first because the outer request embeds it as text.
        /// </summary>
        public string Wrap(string n2NMessage)
        {
            return CreateOuterWrapper(CreateInnerWrapper(n2NMessage));
        }

        #endregion
    }
}
