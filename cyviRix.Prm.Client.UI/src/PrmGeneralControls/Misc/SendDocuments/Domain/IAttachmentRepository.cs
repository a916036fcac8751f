/*
 * Data access contract for sending documents. It looks up an attachment and its bytes, and builds
 * sendable attachments from attachment group Guids. It adds sendable attachments to a sendable
 * document, and it creates a patient summary from them.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public interface IAttachmentRepository
    {
        SendableAttachmentPatientSummary CreatePatientSummaries(ObjectContext objectContext, Guid patientUid,
                                                                IList<SendableAttachment> sendableAttachments);

        void AddSendableAttachmentsToSendableAttachmentDocument(ISendableAttachmentDocument sad,
                                                                IList<SendableAttachment> sendableAttachments);

        Attachment FindAttachment(ObjectContext context, Guid attachmentUid);

        byte[] GetAttachmentContents(Attachment attachment);

        /// <summary>
        /// Besides the list, it hands back a patient Guid through the out parameter.
        /// </summary>
        IList<SendableAttachment> CreateSendableAttachmentsFromRelAttachmentGroup(ObjectContext objectContext,
                                                                                  IEnumerable<Guid> relAttachmentGroups, out Guid patientUid);

        /// <summary>
        /// Its IList&lt;Guid&gt; result fits the IEnumerable&lt;Guid&gt; that
        /// CreateSendableAttachmentsFromRelAttachmentGroup accepts.
        /// </summary>
        IList<Guid> GetListOfRelAttachmentGroups(IEnumerable<Attachment> attachments);
    }
}
