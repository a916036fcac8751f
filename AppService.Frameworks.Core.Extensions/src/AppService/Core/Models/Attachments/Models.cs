/*
 * Models attachments. AttachmentApprovalMessageDto extends MessageDetailDtoBase with attachment
 * details, approval and rejection flags, the patient, urgency and the message's lock result.
 * AttachmentDto and DbAttachmentDto describe one attachment with its approval data, and
 * AttachmentContentsDto carries its raw bytes and MIME type. The remaining types hold attachment
 * handler options, document metadata for saving, and edited content.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Locking;
using AppService.Core.Models.LabResults;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Attachments
{
    public partial class AttachmentApprovalMessageDto : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        public IEnumerable<AttachmentDto> AttachmentInfos { get; set; }
        public CareManagementMinutesDto CareManagementMinutes { get; set; }
        public string DocumentName { get; set; }
        /// <summary>
        /// Two separate flags rather than one state, so both false can be represented.
        /// </summary>
        public bool IsApproved { get; set; }
        public bool IsRejected { get; set; }
        /// <summary>
        /// The lock result from the locking service, as LockRequestResultDto.
        /// </summary>
        public LockRequestResultDto LockInfo { get; set; }
        public Guid MessageRecipientRespondToId { get; set; }
        public string Notes { get; set; }
        public string ObservationOrders { get; set; }
        public string OrderDescription { get; set; }
        public PatientDto Patient { get; set; }
        /// <summary>
        /// An int, not a bool, so it can carry a number rather than a yes/no.
        /// </summary>
        public int PatientHasOutstandingOrder { get; set; }
        public string PatientProviderRelationships { get; set; }
        public string PatientReferrals { get; set; }
        public string Urgency { get; set; }
        public string UrgencyColor { get; set; }
        public Guid UrgencyId { get; set; }
    }

    public partial class AttachmentContentsDto
    {
        /// <summary>
        /// Raw bytes, unlike the string Data on AttachmentDto.
        /// </summary>
        public byte[] Data { get; set; }
        public string Extension { get; set; }
        public string FileName { get; set; }
        public string MimeType { get; set; }
    }

    public partial class AttachmentDto
    {
        public string ApprovedBy { get; set; }
        public Guid? ApprovedByUid { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public Guid? AttachmentType { get; set; }
        public Guid AttachmentUid { get; set; }
        /// <summary>
        /// Held as a string, unlike the byte array in AttachmentContentsDto; how the content is
        /// encoded into it is set by whoever fills it.
        /// </summary>
        public string Data { get; set; }
        public string Extension { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// A string, not a DateTime, so its format depends on the producer.
        /// </summary>
        public string LastModifiedDate { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool PatientHeaderIncluded { get; set; }
    }

    public partial class AttachmentHandlerOptionsDto
    {
        public Guid AttachmentHandlerId { get; set; }
        public bool AutoOpen { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// PrinterAQN and ViewerAQN are strings held beside AutoOpen for the handler named by
        /// AttachmentHandlerId.
        /// </summary>
        public string PrinterAQN { get; set; }
        public string ViewerAQN { get; set; }
    }

    public partial class DbAttachmentDto
    {
        /// <summary>
        /// ApprovalLastModificationDate and ApprovedByUid are not nullable, so an unapproved row
        /// reads as DateTime.MinValue and Guid.Empty. AttachmentDto uses Guid? and DateTime? for
        /// the same data.
        /// </summary>
        public DateTime ApprovalLastModificationDate { get; set; }
        public string ApprovedBy { get; set; }
        public Guid ApprovedByUid { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public Guid AttachmentUid { get; set; }
        public string Extension { get; set; }
        public string FileName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A flag kept only on the database form of the attachment.
        /// </summary>
        public bool StrikeOut { get; set; }
    }

    public partial class DocumentSaveSettings
    {
        public string Author { get; set; }
        /// <summary>
        /// A plain DateTime, so unset metadata reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreationDateTime { get; set; }
        public string Keywords { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }

    public partial class EditAttachmentDto
    {
        public Guid AttachmentId { get; set; }
        /// <summary>
        /// The edited content as a string, keyed by AttachmentId.
        /// </summary>
        public string Content { get; set; }
    }
}
