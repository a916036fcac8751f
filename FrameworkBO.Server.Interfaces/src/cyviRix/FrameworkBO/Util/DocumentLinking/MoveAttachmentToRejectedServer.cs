using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.DocumentLinking
{
    /// <summary>Rejecting a document of the document linking: it goes to the "Rejected" folder, and what refers to a removed attachment lets go of it.</summary>
    public static class MoveAttachmentToRejectedServer
    {
        /// <summary>
        /// Moves the attachment's unlinked document into the Rejected document linking folder (rejected by the
        /// user) and saves; reason says why when it could not be moved (empty when it was).
        /// </summary>
        public static void MoveAttachmentToRejected(ObjectContext objectContext, Guid userUid, Guid attachmentUid, ref string reason)
        {
            Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
            if (attachment == null)
            {
                reason = "The attachment " + attachmentUid + " no longer exists.";
                return;
            }
            UnlinkedDocument document = new UnlinkedDocumentFactory(objectContext).FindFirst("AttachmentUid = {0}", attachmentUid)
                ?? new UnlinkedDocumentFactory(objectContext).CreateObject();
            document.AttachmentUid = attachmentUid;
            document.DocumentLinkingFolderTypeUid = SystemGuid.DocumentLinkingRejectedFolder;
            document.RejectedByUid = userUid;
            objectContext.SaveChanges();
        }

        /// <summary>Disclosure audits of the attachment's group no longer point at it (before the attachment is deleted); the caller saves.</summary>
        public static void UpdateRecordDisclosureAudit(Attachment attachment)
        {
            foreach (RecordDisclosureAudit audit in new RecordDisclosureAuditFactory(attachment.Context).Find("AttachmentGroupUid = {0}", attachment.AttachmentGroupUid))
                audit.AttachmentGroupUid = Guid.Empty;
        }

        /// <summary>Order actions whose result was filed in the attachment's group no longer point at it; the caller saves.</summary>
        public static void UpdateVisitProcedureOrderAction(Attachment attachment)
        {
            foreach (VisitProcedureOrderAction action in new VisitProcedureOrderActionFactory(attachment.Context).Find("RelAttachmentGroup.AttachmentGroupUid = {0}", attachment.AttachmentGroupUid))
                action.RelAttachmentGroupUid = Guid.Empty;
        }
    }
}
