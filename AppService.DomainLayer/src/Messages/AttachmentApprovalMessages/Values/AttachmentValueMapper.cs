/*
 * Converts an Attachment business object into an AttachmentValue, either alone or together with a
 * CreatePracticeFormApprovalMessageCommand that supplies the practice form links. Both overloads
 * return null for a null source and read approval details only when the source has an approval
 * record.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using System;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Values
{
    public class AttachmentValueMapper : ITypeMapper<Attachment, AttachmentValue>,
        ITypeMapper<Attachment, CreatePracticeFormApprovalMessageCommand, AttachmentValue>
    {
        /// <summary>
        /// Uses the shorter AttachmentValue constructor, so the practice form links stay null.
        /// </summary>
        public AttachmentValue Map(Attachment source)
        {
            if (source == null)
            {
                return null;
            }

            Guid? approvedByUid = null;
            DateTime? approvedDate = null;
            // Without an approval record the approver id and date stay null, while the approver
            // name still comes from source.Approver.
            if (source.AttachmentApprovalAttachment != null)
            {
                approvedByUid = source.AttachmentApprovalAttachment.ApprovedByUserPRMUid;
                approvedDate = source.AttachmentApprovalAttachment.ApprovedDate;
            }

            // A null FileExtension falls back to the thumbnail content type before formatting, and
            // a missing AttachmentType gives a null type name.
            return new AttachmentValue(source.AttachmentUid, approvedByUid, source.Approver, approvedDate,
                source.FileExtension ?? source.ThumbnailAttachmentContentType, source.FileNameWithExtension,
                source.LastModifiedDate, source.Name, source.Notes, source.AttachmentTypeUid, source.AttachmentType?.Name);
        }

        /// <summary>
        /// Same mapping as the single-argument overload, plus RelAttachmentGroupId and
        /// PracticeFormId taken from the command.
        /// </summary>
        public AttachmentValue Map(Attachment source, CreatePracticeFormApprovalMessageCommand command)
        {
            if (source == null)
            {
                return null;
            }

            Guid? approvedByUid = null;
            DateTime? approvedDate = null;
            if (source.AttachmentApprovalAttachment != null)
            {
                approvedByUid = source.AttachmentApprovalAttachment.ApprovedByUserPRMUid;
                approvedDate = source.AttachmentApprovalAttachment.ApprovedDate;
            }

            return new AttachmentValue(source.AttachmentUid, approvedByUid, source.Approver, approvedDate,
                source.FileExtension ?? source.ThumbnailAttachmentContentType, source.FileNameWithExtension,
                source.LastModifiedDate, source.Name, source.Notes, command.RelAttachmentGroupId, command.PracticeFormId,
                source.AttachmentTypeUid, source.AttachmentType?.Name);
        }
    }
}
