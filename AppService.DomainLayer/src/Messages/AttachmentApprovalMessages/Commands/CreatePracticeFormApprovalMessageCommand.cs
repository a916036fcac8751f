/*
 * Defines the request for creating an approval message tied to a practice form filled in for a
 * patient. It carries the message fields, one attachment's contents and the form and attachment
 * group identifiers. AttachmentValueMapper reads PracticeFormId and RelAttachmentGroupId from it
 * when building an AttachmentValue.
 */
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages;
using AppService.Frameworks.DomainModels.Commands;
using System;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands
{
    public class CreatePracticeFormApprovalMessageCommand : CommandBase
    {
        public Guid PatientId { get; set; }
        public Guid UrgencyId { get; set; }
        public Guid SubTypeId { get; set; }
        public Guid MessageTypeId { get; set; }
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }
        public MessageStatus Status { get; set; }
        public string Notes { get; set; }
        public AttachmentContentsDto AttachmentDto { get; set; }
        /// <summary>
        /// Copied by AttachmentValueMapper into AttachmentValue.PracticeFormUid.
        /// </summary>
        public Guid PracticeFormId { get; set; }
        public Guid RelPracticeFormPatientId { get; set; }
        public Guid AttachmentTypeId { get; set; }
        public Guid AttachmentGroupId { get; set; }
        /// <summary>
        /// Nullable, and passed through unchanged to AttachmentValue.RelAttachmentGroupUid, so null
        /// here leaves that value null.
        /// </summary>
        public Guid? RelAttachmentGroupId { get; set; }
    }
}
