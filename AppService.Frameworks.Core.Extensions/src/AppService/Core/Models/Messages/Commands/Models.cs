/*
 * Command and result DTOs for creating, updating and replying to messages of several kinds, plus
 * care-management minute logs and practice-form views. The classes are partial: several get
 * assigned-user lists or a status from another declaration in the same namespace, and C# joins all
 * parts into one type. Nothing here runs logic; the types only shape data that callers fill and
 * read. A MessageStatus property that is never set holds Closed, the enum's first member.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.LabResults;

namespace AppService.Core.Models.Messages.Commands
{
    public partial class CareManagementLogDto
    {
        /// <summary>
        /// Activity date and entered time are kept as strings, so their format is whatever the
        /// producer writes; nothing here parses or checks them.
        /// </summary>
        public string ActivityDate { get; set; }
        public string EnteredTime { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public int LoggedMinutes { get; set; }
        public string User { get; set; }
    }

    public partial class CareManagementMinutesDto
    {
        public string BhiProvider { get; set; }
        public string BillingProvider { get; set; }
        public bool CanLogBeDeleted { get; set; }
        public string CareCoordinator { get; set; }
        /// <summary>
        /// Typed as IEnumerable, so callers can only enumerate the logs through this property; it
        /// exposes no Add or indexer.
        /// </summary>
        public IEnumerable<CareManagementLogDto> CareManagementLogs { get; set; }
        public string CcmProvider { get; set; }
        public bool ComplexDecisionMaking { get; set; }
        public string CpoProvider { get; set; }
        public string GuideTierProvider { get; set; }
        public bool IsBHIGeneral { get; set; }
        public bool IsBhi { get; set; }
        public bool IsBhiCocm { get; set; }
        public bool IsCcm { get; set; }
        public bool IsCpo { get; set; }
        public bool IsGuideTier { get; set; }
        /// <summary>
        /// Nullable, unlike the per-log LoggedMinutes, so a null total can be told apart from a
        /// logged total of zero.
        /// </summary>
        public int? LoggedMinutes { get; set; }
        public bool MinutesApproved { get; set; }
        public bool PatientHasActiveCCMCase { get; set; }
    }

    public partial class CreatePatientPortalMessageCommandDto
    {
        /// <summary>
        /// Takes a sequence of attachments, while the practice-form approval command takes a single
        /// AttachmentContentsDto.
        /// </summary>
        public IEnumerable<AttachmentContentsDto> AttachmentDto { get; set; }
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// Plain Guid here, so this command always carries a provider or service site value,
        /// whereas CreatePortalMessageCommandDto makes the same field nullable.
        /// </summary>
        public Guid ProviderOrServiceSiteId { get; set; }
        public MessageStatus Status { get; set; }
        public Guid SubTypeId { get; set; }
        public Guid UrgencyId { get; set; }
    }

    public partial class CreatePhoneMessageCommandDto
    {
        public DateTime? DueDate { get; set; }
        public string Message { get; set; }
        public Guid PatientId { get; set; }
        public string PhoneNumber { get; set; }
        public Guid PhoneTypeId { get; set; }
        public MessageStatus Status { get; set; }
        /// <summary>
        /// Nullable, so a phone message can be created without a sub-type; the phone type and
        /// urgency beside it are required Guids.
        /// </summary>
        public Guid? SubTypeId { get; set; }
        public Guid UrgencyId { get; set; }
    }

    public partial class CreatePortalMessageCommandDto
    {
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }
        public Guid PatientId { get; set; }
        public Guid? ProviderOrServiceSiteId { get; set; }
        public MessageStatus Status { get; set; }
        public Guid SubTypeId { get; set; }
        public Guid? UrgencyId { get; set; }
    }

    public partial class CreatePracticeFormApprovalMessageCommandDto
    {
        public AttachmentContentsDto AttachmentDto { get; set; }
        public Guid AttachmentGroupId { get; set; }
        public Guid AttachmentTypeId { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }
        public Guid PatientId { get; set; }
        public Guid PracticeFormId { get; set; }
        public Guid RelPracticeFormPatientId { get; set; }
        public MessageStatus Status { get; set; }
    }

    public partial class CreateTaskMessageCommandDto
    {
        /// <summary>
        /// Declared here as IEnumerable, while the phone and update commands declare AssignedUsers
        /// as List.
        /// </summary>
        public IEnumerable<MessageUserDto> AssignedUsers { get; set; }
        public DateTime? DueDate { get; set; }
        public Guid? PatientId { get; set; }
        public MessageStatus Status { get; set; }
        public Guid? SubTypeId { get; set; }
        public string Task { get; set; }
        public Guid? UrgencyId { get; set; }
    }

    public partial class MessageRepositoryBase
    {
    }

    public partial class ParentTaskMessageDto
    {
        /// <summary>
        /// Groups task message details under a parent; each item is a TaskMessageDetailDto, whose
        /// DueDate and Patient hide the base class's members of the same names.
        /// </summary>
        public List<TaskMessageDetailDto> TaskMessages { get; set; }
    }

    public partial class PracticeFormSearchDto
    {
        public bool IncludeOnlyUnviewedForms { get; set; }
    }

    public partial class ReplyPatientPortalMessageCommandDto
    {
        /// <summary>
        /// The patient-portal reply names its parent message and patient, while
        /// ReplyPortalMessageCommandDto identifies the message by Id alone.
        /// </summary>
        public string MessageBody { get; set; }
        public Guid ParentMessageId { get; set; }
        public Guid PatientId { get; set; }
    }

    public partial class ReplyPortalMessageCommandDto
    {
        public Guid Id { get; set; }
        public string MessageBody { get; set; }
    }

    public partial class UpdateAAMessageCommandDto
    {
        /// <summary>
        /// Non-nullable, so ApproveDate always holds a DateTime even when neither Approved nor
        /// Rejected is set.
        /// </summary>
        public DateTime ApproveDate { get; set; }
        public Guid? ApproveProviderUid { get; set; }
        /// <summary>
        /// Approved and Rejected are two independent flags, not derived from one another.
        /// </summary>
        public bool Approved { get; set; }
        public List<MessageUserDto> AssignedUsers { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Each update command carries an optional lock instance id, which stays null when the
        /// caller sends none.
        /// </summary>
        public Guid? LockInstanceId { get; set; }
        public string NewNote { get; set; }
        public bool Rejected { get; set; }
    }

    public partial class UpdatePhoneMessageCommandDto
    {
        public Guid Id { get; set; }
        public Guid? LockInstanceId { get; set; }
        public string Note { get; set; }
        public MessageStatus Status { get; set; }
    }

    public partial class UpdatePortalMessageCommandDto
    {
        public Guid Id { get; set; }
        public Guid? LockInstanceId { get; set; }
        public string Note { get; set; }
        public MessageStatus Status { get; set; }
    }

    public partial class UpdatePracticeFormDto
    {
        public Guid RelPracticeFormPatientId { get; set; }
    }

    public partial class UpdateServiceOrderApprovalMessgeCommandDto
    {
        public Guid Id { get; set; }
        public Guid? LockInstanceId { get; set; }
        public string NewNote { get; set; }
        /// <summary>
        /// Observation orders travel with the approval update, using the lab-results
        /// ObservationOrderDto.
        /// </summary>
        public List<ObservationOrderDto> ObservationOrders { get; set; }
    }

    public partial class UpdateTaskMessageCommandDto
    {
        public Guid Id { get; set; }
        public Guid? LockInstanceId { get; set; }
        public string Note { get; set; }
        public MessageStatus Status { get; set; }
    }

    public partial class ViewPracticeFormDto
    {
        public bool Approved { get; set; }
        public string AttachmentFileExtension { get; set; }
        public string AttachmentFileName { get; set; }
        public Guid AttachmentGroupId { get; set; }
        public Guid AttachmentId { get; set; }
        public Guid AttachmentTypeId { get; set; }
        public string AttachmentTypeName { get; set; }
        public DateTime EffectDate { get; set; }
        /// <summary>
        /// Expiration and the two portal dates are nullable so they can be absent, while EffectDate
        /// always holds a value.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }
        public DateTime? LastUploadedByPortalDate { get; set; }
        public DateTime? LastViewedByPortalDate { get; set; }
        public Guid PersonId { get; set; }
        public Guid PracticeFormId { get; set; }
        public string PracticeFormName { get; set; }
        public bool Rejected { get; set; }
        public Guid RelPracticeFormPatientId { get; set; }
    }
}
