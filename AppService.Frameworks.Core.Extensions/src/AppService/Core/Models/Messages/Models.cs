/*
 * Read models for messages: list rows, per-filter counts, a shared detail base with one subclass
 * per message kind, notes, people, patients and portal history. The detail classes inherit
 * assigned users, notes, type, patient and status from MessageDetailDtoBase and add urgency,
 * latest note and lock information of their own. Some subclasses redeclare a base property with a
 * different type, which hides it rather than overriding it, so the value read depends on whether
 * the object is seen through the subclass or the base. Several classes are partial and gain nested
 * types from NestedTypes.cs.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Locking;
using AppService.Core.Models.Common;
using AppService.Core.Models.LabResults;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Messages
{
    public partial class Common
    {
    }

    public partial class EDDMessageRequestDto
    {
        public Guid FilterId { get; set; }
    }

    public partial class MessageCountsDto
    {
        /// <summary>
        /// One entry per message filter, each pairing the filter's id and name with its message
        /// count.
        /// </summary>
        public List<MessageFilterCountDto> Filters { get; set; }
    }

    public partial class MessageFilterCountDto
    {
        public int Count { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class MessageDetailDto : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        /// <summary>
        /// A single string, kept apart from the inherited AssignedUsers list.
        /// </summary>
        public string AssignedTo { get; set; }
        public MessagePersonDto CompletedBy { get; set; }
        public DateTime? CompletedDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public Guid? LastReadById { get; set; }
        public LockRequestResultDto LockInfo { get; set; }
        /// <summary>
        /// SubMessageDto here resolves to the nested MessageDetailDto.SubMessageDto, because C#
        /// looks up types nested in the enclosing class before namespace-level ones; the top-level
        /// SubMessageDto in this file is a different type.
        /// </summary>
        public List<SubMessageDto> Tasks { get; set; }
        public string Urgency { get; set; }
        public string UrgencyColor { get; set; }
    }

    public partial class MessageDetailDtoBase
    {
        /// <summary>
        /// Fields common to every detail DTO that derives from this base: the five detail classes
        /// in this file and PharmacyRefillMessageDto add to them.
        /// </summary>
        public List<MessageUserDto> AssignedUsers { get; set; }
        public bool AutoComplete { get; set; }
        public MessagePersonDto CreatedBy { get; set; }
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public Guid Id { get; set; }
        public bool IsInvalid { get; set; }
        public List<MessageNoteDto> MessageNotes { get; set; }
        public MessageSubTypeDto MessageSubType { get; set; }
        public MessageTypeDto MessageType { get; set; }
        public MessagePatientDto Patient { get; set; }
        /// <summary>
        /// Unset, this holds Closed, the first MessageStatus member.
        /// </summary>
        public MessageStatus Status { get; set; }
    }

    public partial class MessageDto
    {
        /// <summary>
        /// Flat row for message lists: patient, type, sub-type and urgency appear both as display
        /// strings and as ids, with no nested objects.
        /// </summary>
        public DateTime CreatedDateTime { get; set; }
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public Guid Id { get; set; }
        public Guid? LastReadByUid { get; set; }
        public DateTime? PatientBirthDate { get; set; }
        public string PatientGenderANSICode { get; set; }
        public Guid PatientId { get; set; }
        public string PatientName { get; set; }
        public MessageStatus Status { get; set; }
        public string SubType { get; set; }
        public Guid SubTypeId { get; set; }
        public string Type { get; set; }
        public Guid TypeId { get; set; }
        public string Urgency { get; set; }
        public string UrgencyColor { get; set; }
        public Guid UrgencyId { get; set; }
    }

    public partial class MessageHistoryDto
    {
        public string Body { get; set; }
        public string FromName { get; set; }
        public string Header { get; set; }
        public Guid Id { get; set; }
        public string Info { get; set; }
        /// <summary>
        /// Sent date and time are preformatted strings, unlike the DateTime fields of the detail
        /// DTOs.
        /// </summary>
        public string SentDate { get; set; }
        public string SentTime { get; set; }
        public string ToName { get; set; }
    }

    public partial class MessageInkNote
    {
        public string InkImage { get; set; }
    }

    public partial class MessagePermissionsDto
    {
        public bool CanComplete { get; set; }
        public bool IsAssigned { get; set; }
        public bool IsCompleted { get; set; }
    }

    public partial class MessageNoteDto
    {
        public MessagePersonDto CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public Guid Id { get; set; }
        public string InkImage { get; set; }
        public DateTime LastModificationDate { get; set; }
        public MessagePersonDto LastModifiedBy { get; set; }
        public string Note { get; set; }
    }

    public partial class MessagePatientDto
    {
        /// <summary>
        /// Age, birth date and death date are strings here, while MessageDto.PatientBirthDate is a
        /// nullable DateTime.
        /// </summary>
        public string Age { get; set; }
        public string BirthDate { get; set; }
        public ConditionDto Condition { get; set; }
        public string DeathDate { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string Gender { get; set; }
        public Guid Id { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Pharmacies and PrimaryInsurance bind to the PatientPharmacyDto and PatientInsuranceDto
        /// nested in this class, since nested types win over imported namespaces during name
        /// lookup.
        /// </summary>
        public List<PatientPharmacyDto> Pharmacies { get; set; }
        public string PracticeProvider { get; set; }
        public PatientInsuranceDto PrimaryInsurance { get; set; }
        public PhoneNumberDto PrimaryPhoneNumber { get; set; }
        public List<PatientAppointmentDto> RecentAppointments { get; set; }
        public List<PatientEmVisitDto> RecentEmVisits { get; set; }
    }

    public partial class MessagePersonDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class MessageUserDto
    {
        /// <summary>
        /// The same shape is used for assigned users across the commands and the detail DTOs.
        /// </summary>
        public bool IsUser { get; set; }
        public Guid UserId { get; set; }
    }

    public partial class PhoneMessageDetailDto : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        public string LatestNote { get; set; }
        public LockRequestResultDto LockInfo { get; set; }
        public PhoneNumberDto Phone { get; set; }
        public string Urgency { get; set; }
        public string UrgencyColor { get; set; }
    }

    public partial class PortalMessageDetailDto : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Declared as object[], this hides the inherited Guid Id; code holding a
        /// MessageDetailDtoBase reference reads the Guid, code holding PortalMessageDetailDto reads
        /// this array, and the two are stored separately.
        /// </summary>
        public object[] Id { get; set; }
        public string LatestNote { get; set; }
        public LockRequestResultDto LockInfo { get; set; }
        public List<MessageHistoryDto> MessageHistory { get; set; }
        public PortalMessageSendResultDto SendResult { get; set; }
        public string Urgency { get; set; }
        public string UrgencyColor { get; set; }
    }

    public partial class PortalMessageSendResultDto
    {
        public bool EmailSuccessful { get; set; }
        public string ResultMessage { get; set; }
        public bool SendEmailNotification { get; set; }
    }

    public partial class ReplyPortalMessageResultDto
    {
        /// <summary>
        /// Same EmailSuccessful and ResultMessage pair as PortalMessageSendResultDto, plus message
        /// history, typed IEnumerable here but List in PortalMessageDetailDto, and a status.
        /// </summary>
        public bool EmailSuccessful { get; set; }
        public IEnumerable<MessageHistoryDto> MessageHistory { get; set; }
        public string ResultMessage { get; set; }
        public MessageStatus Status { get; set; }
    }

    public partial class ServiceOrderApprovalMessageDto : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        public DateTime CreatedDateTime { get; set; }
        public string LatestNote { get; set; }
        public LockRequestResultDto LockInfo { get; set; }
        public List<ObservationOrderDto> ObservationOrderDtos { get; set; }
        public string Urgency { get; set; }
        public string UrgencyColor { get; set; }
    }

    public partial class SubMessageDto
    {
        /// <summary>
        /// Namespace-level sub-message; MessageDetailDto.Tasks does not use this type but its
        /// nested namesake.
        /// </summary>
        public DateTime? CompletedDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string Header { get; set; }
        public Guid Id { get; set; }
    }

    public partial class TaskMessageDetailDto : global::AppService.Core.Models.Messages.MessageDetailDtoBase
    {
        /// <summary>
        /// This non-nullable DueDate hides the base's DateTime? DueDate, and Patient below hides
        /// the base MessagePatientDto Patient with a PatientDto; each pair is stored separately, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public DateTime DueDate { get; set; }
        public string LatestNote { get; set; }
        public LockRequestResultDto LockInfo { get; set; }
        public PatientDto Patient { get; set; }
        public string Urgency { get; set; }
        public string UrgencyColor { get; set; }
    }
}
