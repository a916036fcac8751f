/*
 * Wraps the attachment send service for patient documents. One method gathers the user's send
 * options into Sendable, one sends a single attachment, and one clones a sendable. Each method
 * creates its own service factory and disposes of it before returning, so no service outlives a
 * call.
 */
using System.Collections.Generic;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    public class PatientDocumentSendDocuments
    {
        /// <summary>
        /// Filled by GetSendOptions, even when that call returns false.
        /// </summary>
        public ISendDocumentsSendable Sendable { get; set; }

        public bool GetSendOptions(string title)
        {
            // The object context is used only to create the service here and is disposed together
            // with the factory when the block ends.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                ISendAttachmentDocumentsService sendDocumentsService = factory.CreateService(null, true, objectContext, true);

                Sendable = sendDocumentsService.CreateSendable();

                // The result is inverted: true from the service's GetSendOptions gives false here,
                // and false gives true.
                if (sendDocumentsService.GetSendOptions(Sendable, title, false))
                    return false;

                return true;
            }
        }

        public bool SendDocuments(ISendDocumentsSendable sendable, SendableAttachment sendableAttachments)
        {
            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                ISendAttachmentDocumentsService sendDocumentsService = factory.CreateService(null, true, null, true);
                // The attachment supplies the patient uid and is sent as a one-item list.
                return sendDocumentsService.SendDocuments(sendable, sendableAttachments.PatientUid, 
                                 new List<SendableAttachment> { sendableAttachments });
            }
        }

        /// <summary>
        /// The clone keeps the recipient and the send type.
        /// </summary>
        public ISendDocumentsSendable CloneSenable(ISendDocumentsSendable sendable)
        {
            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                ISendAttachmentDocumentsService sendDocumentsService = factory.CreateService(null, true, null, true);
                ISendDocumentsSendable clone = sendDocumentsService.CloneSendable(sendable, sendable.RecipientUid, sendable.RecipientType,
                                        disableRecipientSelectionIfSpecified: true, resetDefaultSendType: false);
                return clone;
            }
        }
    }
}
