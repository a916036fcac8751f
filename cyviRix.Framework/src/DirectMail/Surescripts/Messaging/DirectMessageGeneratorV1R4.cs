/*
 * Turns a DirectMailMessage into outbound Surescripts text. It builds an N2N message object from a
 * header and a body, serializes it to XML, and splices the raw XML of CDA attachments into the
 * matching Attachment elements. It then records that XML on the TransmissionOutbound and returns
 * it wrapped by OutboundMessageWrapper. Building the header writes the new message ID onto the
 * message's Transmission, which the wrapper later copies. Building the body stores the body
 * builder in a field that the attachment step reads, so Generate must keep this order of steps.
 */
using System.Xml.Linq;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.DirectMail.Surescripts.Builder;
using cyviRix.Framework.DirectMail.Surescripts.Messaging.MessageWrapper;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Surescripts.Net2Net;
using System.Linq;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
   public class DirectMessageGeneratorV1R4: IDirectMessageGenerator
    {
        #region Member Variables

        private readonly ObjectContext objectContext;
        /// <summary>
        /// Set on each call to CreateMessageBody and read afterwards by
        /// InsertCdaAttachmentsIntoMessage to get the attachments that this builder collected; it
        /// stays null until a body has been built.
        /// </summary>
        private Net2NetMessageBodyBuilder bodyBuilder;

        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        #endregion

        #region Constructors

        public DirectMessageGeneratorV1R4(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
        }

        #endregion

        #region IDirectMessageGenerator Members 

        public string Generate(TransmissionOutbound transmissionOutbound, DirectMailMessage directMailMessage)
        {
            traceDirectMessage.TraceInformation("Generate Outbound Net2NetMessage transmissionOutboundUid {0}", transmissionOutbound.TransmissionOutboundUid);

            N2NMessageType message = CreateMessage(directMailMessage);

            string xml = SerializeN2NMessage(message);

			// Must come after CreateMessage, which sets bodyBuilder; the stored and wrapped XML is
			// this result, not the bare serialized message.
			xml = InsertCdaAttachmentsIntoMessage(xml);

			transmissionOutbound.IntermediateGenerationData = xml;

            return CreateWrapper(directMailMessage, xml);
        }

        #endregion

        #region Private Methods

        private string CreateWrapper(DirectMailMessage directMailMessage, string n2NMessage)
        {
            return new OutboundMessageWrapper(objectContext, directMailMessage).Wrap(n2NMessage);
        }

        private N2NMessageType CreateMessage(DirectMailMessage directMailMessage)
        {
            N2NMessageType message = new N2NMessageType
                                         {
                                             version = MessageConstants.N2NMessageVersion,
                                             release = MessageConstants.N2NMessageRelease,
                                             Header = CreateMessageHeader(directMailMessage),
                                             Body = CreateMessageBody(directMailMessage)
                                         };
            return message;
        }

        private N2NHeaderType CreateMessageHeader(DirectMailMessage directMailMessage)
        {

            var messageHeaderBuilder = new Net2NetMessageHeaderBuilder();

            N2NHeaderType header = messageHeaderBuilder.BuildHeader(objectContext, directMailMessage);

            // Copied onto the Transmission because OutboundMessageWrapper later reads
            // Transmission.MessageId into the transport envelope's MessageID.
            directMailMessage.Transmission.MessageId = header.MessageID;

            return header;
        }

        private N2NBodyType CreateMessageBody(DirectMailMessage directMailMessage)
        {
            bodyBuilder = new Net2NetMessageBodyBuilder(objectContext);
            N2NBodyType body = bodyBuilder.BuildBody(directMailMessage);

			return body;
        }


        #endregion

        #region Static

        /// <summary>
        /// Converts the message object to an XElement and returns its text, which has no XML
        /// declaration; being static, it needs no generator instance.
        /// </summary>
        public static string SerializeN2NMessage(N2NMessageType n2NMsg)
        {
            XElement message = XElementObjectSerializer.ToXElement(n2NMsg);
            string s = message.ToString();
            return s;
        }

        #endregion Static

	    private string InsertCdaAttachmentsIntoMessage(string n2NMessage)
	    {
			XDocument doc = XDocument.Parse(n2NMessage);
			if (doc.Root == null)
			{
				return n2NMessage;
			}
			// Matches by local name, so the namespace is ignored, at any depth under the root; the
			// sequence lists the child elements of each element in turn, so Attachment siblings
			// keep their document order.
			var elements = doc.Root.DescendantsAndSelf().Elements().Where(d => d.Name.LocalName == "Attachment");

			var attachments = bodyBuilder.Net2NetAttachments;

			// With no attachments recorded by the body builder, the serialized message is returned
			// unchanged.
			if (attachments == null)
			{
				return n2NMessage;
			}

			// Pairs the i-th Attachment element with RawAttachments[i] by position; null or
			// non-CDA entries still use up an index, so later entries stay aligned, e.g. with
			// entries [text, CDA] only the second Attachment element gets a child.
			int i = 0;
			foreach (var e in elements)
			{
				var attachment = attachments.RawAttachments[i++];
				if (attachment != null && attachment.IsCdaTypeDocument)
				{
					// The raw attachment is parsed and appended as a child element, so it must be
					// well-formed XML with one root, or XElement.Parse throws.
					e.Add(XElement.Parse(attachment.RawAttachment));
				}
			}

			return doc.ToString();
		}

    }
}
