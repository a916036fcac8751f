/*
 * Turns a DirectMailMessage into a queued TransmissionOutbound row. SendOutbound looks up the
 * transmission configuration, appends the given attachments to the message and creates the
 * outbound row. It then writes the row's uid back into the message and serializes the whole
 * message into the row's control XML, so the stored XML carries both the attachments and that uid.
 */
using System;
using System.Collections.Generic;
using FrameworkBO.Util.AttachmentOutput;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.DirectMail
{
    /// <summary>
    /// Queues an outbound Direct message: a TransmissionOutbound row of the message's transmission configuration,
    /// holding the message with its attachments as control XML, which the Direct mail sender job sends.
    /// </summary>
    public class DirectMessageOutbound
    {
        public TransmissionOutbound SendOutbound(ObjectContext objectContext, DirectMailMessage message, IList<DirectMessageOutboundAttachment> attachments, bool saveChanges)
        {
            TransmissionConfiguration configuration = new TransmissionConfigurationFactory(objectContext).FindObject(message.Identifier.TransmissionConfigurationUid);
            // Throws before the message or the context is touched when the configuration is not
            // found.
            if (configuration == null)
            {
                throw new DirectMessageException("No transmission configuration " + message.Identifier.TransmissionConfigurationUid + " for the direct message.");
            }

            Guid patientUid = Guid.Empty;
            // A null attachment list counts as empty; attachments are appended to any the message
            // already holds, so a second call with the same message adds them again.
            foreach (DirectMessageOutboundAttachment attachment in attachments ?? new List<DirectMessageOutboundAttachment>())
            {
                message.AddAttachment(new DirectMailMessage.AttachmentData
                {
                    FileName = attachment.FileName,
                    ContentType = attachment.ContentType,
                    Content = attachment.Content,
                    IsStructuredDocument = attachment.IsStructuredDocument,
                    AttachmentUid = attachment.AttachmentUid,
                    PatientUid = attachment.PatientUid
                });
                // The row takes the first non-empty attachment patient: patients Empty, A, B give
                // A.
                if (patientUid == Guid.Empty)
                {
                    patientUid = attachment.PatientUid;
                }
            }

            // Passes the message's existing outbound uid to CreateObject when one is set,
            // otherwise lets the factory assign one.
            TransmissionOutbound outbound = message.Identifier.TransmissionOutboundUid == Guid.Empty
                ? new TransmissionOutboundFactory(objectContext).CreateObject()
                : new TransmissionOutboundFactory(objectContext).CreateObject(message.Identifier.TransmissionOutboundUid);
            // Must come before the serialization below, so the control XML holds the row's own
            // uid.
            message.Identifier.TransmissionOutboundUid = outbound.TransmissionOutboundUid;

            outbound.TransmissionType = configuration.TransmissionType;
            outbound.Status = TransmissionOutbound.Statuss.Unprocessed;
            outbound.EnqueuedTimestamp = DateTime.Now;
            outbound.NextSendAttempt = DateTime.Now;
            outbound.ProviderUid = message.Identifier.ProviderUid;
            // Stays Guid.Empty when there are no attachments or none has a patient.
            outbound.PatientUid = patientUid;
            outbound.Description = "Direct message to " + message.ToEmail;
            // Serialized last, after the attachments and the outbound uid have been put on the
            // message.
            outbound.TransmissionControlXML = DirectMailMessage.ToXmlElement(message).ToString();

            // With saveChanges false the caller must save the context to persist the row; the
            // message has been changed either way.
            if (saveChanges)
            {
                objectContext.SaveChanges();
            }
            return outbound;
        }
    }
}
