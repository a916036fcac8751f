/*
 * Turns a DirectMailMessage into a Net2Net body that holds one clinical message. The message
 * carries the subject, the first body part as plain text, and attachment entries when the message
 * has attachments. A Net2NetAttachments object converts the attachments, using the context given
 * to the constructor. That object is kept in a public property so callers can reach it after
 * BuildBody returns.
 */
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.DirectMail.Surescripts.Messaging;
using Surescripts.Net2Net;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.DirectMail.Surescripts.Builder
{
    public class Net2NetMessageBodyBuilder
    {
        private ObjectContext objectContext;


        public Net2NetMessageBodyBuilder(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
        }

        /// <summary>
        /// Stays unset when a build's message has no attachments; each build that has attachments
        /// replaces it with a new instance.
        /// </summary>
        public Net2NetAttachments Net2NetAttachments { get; private set; }

        public N2NBodyType BuildBody(DirectMailMessage directMailMessage)
        {
            N2NBodyType body = new N2NBodyType
            {
                Item = CreateClinicalMessage(directMailMessage)
            };
            return body;
        }

        private ClinicalMessageType CreateClinicalMessage(DirectMailMessage directMailMessage)
        {
            ClinicalMessageType clinicalMessage = new ClinicalMessageType
            {
                Subject = directMailMessage.Subject,
                Document = new DocumentType
                {
                    PlainText = GetMessageText(directMailMessage)
                },
            };

            if (directMailMessage.HasAttachments())
                clinicalMessage.Attachment = CreateAttachmentTypes(directMailMessage).ToArray();
            return clinicalMessage;
        }

        /// <summary>
        /// Only the first body part is sent; with no parts the text is an empty string rather than
        /// null.
        /// </summary>
        private string GetMessageText(DirectMailMessage message)
        {
            if (!message.BodyParts.Any())
                return string.Empty;

            return message.BodyParts[0].Content;
        }

        private List<AttachmentType> CreateAttachmentTypes(DirectMailMessage directMailMessage)
        {
            Net2NetAttachments = new Net2NetAttachments(objectContext);
            // Each attachment's document name is traced before the list is returned.
            List<AttachmentType> attachmentTypes = Net2NetAttachments.CreateAttachmentTypes(directMailMessage).ToList();
            foreach (AttachmentType attachmentType in attachmentTypes)
            {
                traceDirectMessage.TraceInformation("Add attachment Name {0}", attachmentType.DocumentName);
            }
            return attachmentTypes;
        }

        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");
    }
}
