/*
 * Shapes for the prescription workflow queue: listing queued items, updating them, sending or
 * denying prescriptions, EPCS signing and pharmacy changes. RxWorkflowQueueDto,
 * PrescriptionQueueItemStateDto, QueueUpdateResponseItemDto and RxUnmatchedMessageAssignmentDto
 * all carry the trio ItemIndex, ForeignKeyIndex and Uid, so an item seen in one shape can be named
 * in another. Only the update response types initialise their lists; the rest leave collections
 * null until set.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Common;
using AppService.Core.Models.EPCS;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Surescripts.PMBC;

namespace AppService.Core.Models.RxWorkflow
{
    public partial class PrescribeMessageDto
    {
        public int MedIndex { get; set; }
        public Guid MessageId { get; set; }
        public PrescribeMessageTypeEnum MessageType { get; set; }
    }

    public partial class PrescriptionQueueItemStateDto
    {
        /// <summary>
        /// This part holds a change or refill message; the part in WorkflowUpdatePrescriptionDto.cs
        /// adds RelVisitMedicationItem with the edited workflow values. IsSelectedToBePrescribed
        /// defaults to false.
        /// </summary>
        public RxChangeMessageDTO ChangeRefillMessageItem { get; set; }
        public int ForeignKeyIndex { get; set; }
        public bool IsSelectedToBePrescribed { get; set; }
        public int ItemIndex { get; set; }
        public Guid Uid { get; set; }
    }

    public partial class PrescriptionQueueUpdateResponseDto
    {
        /// <summary>
        /// The three flags are plain settable bools, not computed from Responses, so whoever fills
        /// the response must set them to match the item lists.
        /// </summary>
        public bool HasErrorMessages { get; set; }
        public bool HasValidationMessages { get; set; }
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Responses starts as an empty list, so callers can add to it or enumerate it without a
        /// null check unless it is replaced with null.
        /// </summary>
        public List<QueueUpdateResponseItemDto> Responses { get; set; } = new List<QueueUpdateResponseItemDto>();
    }

    public partial class QueueUpdateResponseItemDto
    {
        /// <summary>
        /// ErrorMessages and ValidationMessages each start as an empty list, keeping errors and
        /// validation notes apart for one item.
        /// </summary>
        public List<string> ErrorMessages { get; set; } = new List<string>();
        public int ForeignKeyIndex { get; set; }
        public int ItemIndex { get; set; }
        public Guid Uid { get; set; }
        public List<string> ValidationMessages { get; set; } = new List<string>();
    }

    public partial class RxUnmatchedMessageAssignmentDto
    {
        public int ForeignKeyIndex { get; set; }
        public int ItemIndex { get; set; }
        public Guid PatientUid { get; set; }
        public Guid Uid { get; set; }
    }

    public partial class RxWorkflowQueueDto
    {
        public int? FdbMedid { get; set; }
        public int ForeignKeyIndex { get; set; }
        public string FullTextSig { get; set; }
        public bool? IsReadyToPrescribe { get; set; }
        public int ItemIndex { get; set; }
        public string MedicationSigDrugName { get; set; }
        public Guid MedicationSIGUid { get; set; }
        public DateTime? PatientBirthdate { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientGender { get; set; }
        public string PatientLastName { get; set; }
        public string PatientMiddleName { get; set; }
        public Guid PatientUid { get; set; }
        public Guid PharmacyId { get; set; }
        public string ProviderFirstName { get; set; }
        public string ProviderLastName { get; set; }
        public Guid ProviderUid { get; set; }
        public short? RelVisitMedicationStatus { get; set; }
        public DateTime? RxWorkflowQueuedDateTime { get; set; }
        public string RxWorkflowStatusName { get; set; }
        public Guid RxWorkflowStatusUid { get; set; }
        public Guid ServiceSiteUid { get; set; }
        /// <summary>
        /// SupervisingProviderUid is a non-nullable Guid, unlike WorkflowUpdatePrescriptionDto's,
        /// so an item without one shows Guid.Empty.
        /// </summary>
        public Guid SupervisingProviderUid { get; set; }
        public Guid Uid { get; set; }
        public DateTime? VisitDate { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class RxWorkflowQueueSearchDto
    {
        public List<Guid> ProviderIds { get; set; }
    }

    public partial class RxWorkflowSigTextResult
    {
        public string SigText { get; set; }
    }

    public partial class SendPrescriptionsRequestDto
    {
        public EpcsSignatureDto EpcsSignature { get; set; }
        public IList<PrescriptionQueueDto> PrescriptionList { get; set; }
        /// <summary>
        /// SendRxFrom has only PrescribeMessageQueue, which is its zero value, so an unset field
        /// already holds it.
        /// </summary>
        public SendRxFrom SendRxFrom { get; set; }
    }

    public partial class SendPrescriptionsResultDto
    {
        public bool EduFormsAdded { get; set; }
        public bool EpcsGoldRequired { get; set; }
        public bool HasQueuedPrescriptions { get; set; }
        public bool IsSuccess { get; set; }
        public bool MedicationConsentsAdded { get; set; }
        public IList<PrescriptionQueueDto> PrescriptionList { get; set; }
        public string TransmissionError { get; set; }
    }

    public partial class SignEpcsGoldResultDto
    {
        public string Base64SignForm { get; set; }
        public List<Guid> RelVisitMedIds { get; set; }
    }

    public partial class UpdateEpcsGoldStatusRequestDto
    {
        public EpcsSignatureDto EpcsSignature { get; set; }
        public List<Guid> RelVisitMedIds { get; set; }
    }

    public partial class UpdateRxPharmacyRequestDto
    {
        public Guid PatientId { get; set; }
        public Guid? PharmacyId { get; set; }
        public List<Guid> RelVisitMedicationIds { get; set; }
    }

    public partial class ValidateRxNotificationPhoneNumberDto
    {
        /// <summary>
        /// RxNotificationPhoneNumbers is one string in both the request and its result; no
        /// splitting or checking is done in these types.
        /// </summary>
        public string RxNotificationPhoneNumbers { get; set; }
    }

    public partial class ValidateRxNotificationPhoneNumberResultDto
    {
        public string RxNotificationPhoneNumbers { get; set; }
    }

    public partial class VisitRxDto
    {
        public bool CanChangePharmacy { get; set; }
        public bool CanDelete { get; set; }
        public bool CanEdit { get; set; }
        public RxWorkflowStatusDto DefaultRxWorkflowStatus { get; set; }
        public string Description { get; set; }
        public bool HasPharmacy { get; set; }
        public InfoButtonDto InfoButtonData { get; set; }
        public bool IsDeleted { get; set; }
        public bool? IsHazardousDrug { get; set; }
        public bool? IsHighRisk { get; set; }
        public List<MedicationDayDto> MedicationDays { get; set; }
        /// <summary>
        /// Inside VisitRxDto the names PharmacyItemDto and MedicationSig resolve to its own nested
        /// types before any namespace-level type, so Pharmacy and Sig use the shapes in
        /// NestedTypes.cs.
        /// </summary>
        public PharmacyItemDto Pharmacy { get; set; }
        public string Prescriber { get; set; }
        public ProblemsDto Problems { get; set; }
        public string RefillQty { get; set; }
        public Guid RelVisitMedicationId { get; set; }
        public RxWorkflowStatusDto RxWorkflowStatus { get; set; }
        public MedicationSig Sig { get; set; }
        /// <summary>
        /// global:: makes the lookup start at the root namespace, so nothing named cyviRix inside
        /// AppService can shadow it; Statuss is a type nested in RelVisitMedicationBase.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.RelVisitMedicationBase.Statuss Status { get; set; }
        public string StopDate { get; set; }
    }

    public partial class VisitRxResultDto
    {
        public Guid RelVisitMedicationId { get; set; }
    }

    public partial class ProcessDeniesRequestDto
    {
        public IList<PrescribeMessageDto> DenyMessageList { get; set; }
        /// <summary>
        /// Like SendPrescriptionsRequestDto, it takes its source from SendRxFrom, which defaults to
        /// PrescribeMessageQueue; DenyMessageList stays null until set.
        /// </summary>
        public SendRxFrom SendRxFrom { get; set; }
    }
}
