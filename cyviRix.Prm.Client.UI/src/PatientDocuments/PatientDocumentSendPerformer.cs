/*
 * Sends patient batch documents as attachments through a service from the injected factory, then
 * records a sent status on each batch detail. PerformAction handles one batch-detail uid and
 * PerformActionWithAllUids handles a list. Both load content through the proxy, skip entries
 * without an attachment, build SendableAttachment objects and hand them, with the shared sendable,
 * to SendDocuments. Only a successful send leads to the status, taken from the sendable's
 * SendType, being written through the repository and saved. ReleaseResources drops the sendable
 * and disposes the factory only when it is the concrete factory type.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    public class PatientDocumentSendPerformer : AsyncProgressActionPerformer
    {
        private ISendDocumentsSendable sendable;
        private ISendAttachementDocumentsServiceFactory sendServiceFactory;

        public PatientDocumentSendPerformer(ISendAttachementDocumentsServiceFactory sendDocumentsFactory, ISendDocumentsSendable sendable)
        {
            this.sendable = sendable;
            this.sendServiceFactory = sendDocumentsFactory;
        }

        protected override ActionResult PerformAction(ObjectContext objectContext, Guid batchProcessDetailUid)
        {
            PatientDocumentBatchContent pdc = new PatientDocumentBatchContentProxy().GetPatientDocumentForSendDocuments(batchProcessDetailUid);
            // Missing content or an empty attachment uid counts as success, so nothing is sent and
            // no status changes.
            if (pdc == null || pdc.AttachmentUid == Guid.Empty)
            {
                return new ActionResult {IsSuccess = true};
            }

            SendableAttachment attachement = CreateSendableAttachment(pdc);

            PatientDocumentSendDocuments senddocument = new PatientDocumentSendDocuments();
            var attachments = new List<SendableAttachment> { attachement };

            // This path passes the patient uid of its single attachment, while the all-uids path
            // passes Guid.Empty instead.
            bool sent = sendServiceFactory.GetService().SendDocuments(sendable, attachement.PatientUid, attachments);

            DocumentStatuss sendStatus = GetDocumentStatus(sendable);

            // The status is written only after a successful send, and SaveChanges runs only when
            // the repository reports a change.
            if (sent && UpdateDocumentStatus(objectContext, pdc.BatchProcessDetailUid, sendStatus))
            {
                objectContext.SaveChanges();
            }

            // Audit data on the shared sendable is reset after every single-document attempt,
            // whether it was sent or not; the all-uids path does not reset it.
            sendable.ResetRecordDisclosureAuditData();

            return new ActionResult {IsSuccess = sent};
        }

        protected override void PerformActionWithAllUids(ObjectContext objectContext, List<Guid> batchProcessDetailUids)
        {
            List<SendableAttachment> attachments = CreateSendableAttachments(batchProcessDetailUids);
            // The list may be empty after skipping and is still passed to the service; a false
            // result leaves every status untouched.
            if (sendServiceFactory.GetService().SendDocuments(sendable, Guid.Empty, attachments))
            {
                UpdateDocumentStatus(objectContext, batchProcessDetailUids);
            }
        }

        public override void ReleaseResources()
        {
            sendable = null;

            if (sendServiceFactory == null)
            {
                return;
            }

            // Only the concrete factory type is disposed; any other implementation is simply
            // dropped.
            var sendServiceFactoryToDispose = sendServiceFactory as SendAttachementDocumentsServiceFactory;
            if (sendServiceFactoryToDispose != null)
            {
                sendServiceFactoryToDispose.Dispose();
            }

            sendServiceFactory = null;
        }

        private static SendableAttachment CreateSendableAttachment(PatientDocumentBatchContent pdc)
        {
            return new SendableAttachment()
            {
                AttachmentUid = pdc.AttachmentUid,
                AttachmentGroup = pdc.AttachmentGroup,
                AttachmentGroupUid = pdc.AttachmentGroupUid,
                PatientUid = pdc.PatientUid,

                FileName = pdc.FullFileName,
                FileExtension = pdc.FileNameExtension
            };
        }

        /// <summary>
        /// Per-uid results are gathered in hasChanges so that SaveChanges runs once for the whole
        /// batch, and not at all when nothing changed.
        /// </summary>
        private void UpdateDocumentStatus(ObjectContext objectContext, IEnumerable<Guid> batchProcessDetailUids)
        {
            bool hasChanges = false;
            foreach (Guid batchProcessDetailUid in batchProcessDetailUids)
            {
                if(UpdateDocumentStatus(objectContext, batchProcessDetailUid, GetDocumentStatus(sendable)))
                {
                    hasChanges = true;
                }
            }

            if(hasChanges)
            {
                objectContext.SaveChanges();
            }
        }

        /// <summary>
        /// Returns whether the repository changed the detail; an empty uid returns false before any
        /// repository is created.
        /// </summary>
        private bool UpdateDocumentStatus(ObjectContext objectContext, Guid batchProcessDetailUid, DocumentStatuss status)
        {
            if (batchProcessDetailUid == Guid.Empty)
            {
                return false;
            }

            var repository = new PatientDocumentBatchRepository();
            return repository.SetDocumentStatus(objectContext, batchProcessDetailUid, status);
        }

        private DocumentStatuss GetDocumentStatus(ISendDocumentsSendable sendable)
        {
            // The cast goes through short, so the status gets the same numeric value as the send
            // type; for example, a SendType of 2 becomes DocumentStatuss 2.
            return (DocumentStatuss)(short)sendable.SendType;
        }
        
        /// <summary>
        /// Does one proxy lookup per uid and leaves out uids with no content or no attachment, so
        /// the result can be shorter than the input or empty.
        /// </summary>
        private List<SendableAttachment> CreateSendableAttachments(IEnumerable<Guid> batchProcessDetailUids)
        {
            List<SendableAttachment> list = new List<SendableAttachment>();

            foreach (Guid batchProcessDetailUid in batchProcessDetailUids)
            {
                PatientDocumentBatchContent pdc = new PatientDocumentBatchContentProxy().GetPatientDocumentForSendDocuments(batchProcessDetailUid);
                if (pdc == null || pdc.AttachmentUid == Guid.Empty)
                {
                    continue;
                }

                SendableAttachment attachment = CreateSendableAttachment(pdc);
                list.Add(attachment);
            }

            return list;
        }
    }
}
