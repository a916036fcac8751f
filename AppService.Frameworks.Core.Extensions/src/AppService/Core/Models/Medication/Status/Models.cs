/*
 * Defines the request and response shapes for the patient and visit medication workflow: adding,
 * changing and refilling prescriptions, discontinuing or cancelling, sending prescriptions,
 * screening, pharmacy choice and prescriber rights. Most prescription-bearing requests pair a
 * SigwriterResultsDto with the ID of the patient or visit medication they act on. Several similar
 * classes differ in ways that matter when choosing one, such as nullable versus required IDs,
 * string versus enum SigType, and Guid versus int medication IDs.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.RxWorkflow;

namespace AppService.Core.Models.Medication.Status
{
    public partial class AddPatientMedicationDto
    {
        /// <summary>
        /// Qualified with global:: so the name resolves to the Medication namespace's
        /// SigwriterResultsDto whatever namespaces are imported.
        /// </summary>
        public global::AppService.Core.Models.Medication.SigwriterResultsDto Prescription { get; set; }
        public bool SkippedSigwriter { get; set; }
        /// <summary>
        /// Nullable: null means no visit is given.
        /// </summary>
        public Guid? VisitId { get; set; }
    }

    public partial class AuthorizedPrescriberSearchDto
    {
        /// <summary>
        /// Typed as the nullable SigWriterType enum, while the Start*RequestDto classes below pass
        /// SigType as a string.
        /// </summary>
        public global::AppService.Core.Models.Medication.SigWriterType? SigType { get; set; }
    }

    public partial class ChangePrescriptionFromHistoryOnlyDto
    {
        public SigwriterResultsDto Prescription { get; set; }
        /// <summary>
        /// Required here, whereas ChangePrescriptionFromHxDto allows a null RelPatientMedicationId.
        /// </summary>
        public Guid RelPatientMedicationId { get; set; }
    }

    public partial class ChangePrescriptionFromHistoryOnlyResponseDto
    {
        /// <summary>
        /// Returns the sig ID alongside the patient medication ID.
        /// </summary>
        public Guid MedicationSigId { get; set; }
        public Guid RelPatientMedicationId { get; set; }
    }

    public partial class ChangePrescriptionFromHxDto
    {
        public SigwriterResultsDto Prescription { get; set; }
        public Guid? RelPatientMedicationId { get; set; }
    }

    public partial class DiscontinueCancelMedicationRequestDto
    {
        /// <summary>
        /// All four IDs are non-nullable Guids, including SupervisingProviderId, so an absent value
        /// arrives as Guid.Empty rather than null.
        /// </summary>
        public Guid ProviderId { get; set; }
        public Guid ServiceSiteId { get; set; }
        public Guid SupervisingProviderId { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class DiscontinueCancelMedicationResultDto
    {
        /// <summary>
        /// Echoes the request's provider, site and supervising provider IDs and adds PatientId, but
        /// not VisitId; Success is one flag for the whole call beside the per-item Results.
        /// </summary>
        public Guid PatientId { get; set; }
        public Guid ProviderId { get; set; }
        public List<DiscontinueCancelMedicationResultItemDto> Results { get; set; }
        public Guid ServiceSiteId { get; set; }
        public bool Success { get; set; }
        public Guid SupervisingProviderId { get; set; }
    }

    public partial class DiscontinueCancelMedicationResultItemDto
    {
        /// <summary>
        /// Each action has a Perform flag, an Error flag and an error list; the flag and the list
        /// are separate properties, so an Error flag alone does not guarantee a non-empty list.
        /// </summary>
        public bool CancelMedicationError { get; set; }
        public List<string> CancelMedicationErrors { get; set; }
        public string Description { get; set; }
        public bool DiscontinulanleRiationError { get; set; }
        public List<string> DiscontinulanleRiationErrors { get; set; }
        public bool PerformCancelMedication { get; set; }
        public bool PerformDiscontinulanleRiation { get; set; }
        /// <summary>
        /// A non-nullable Guid, so an item with no pharmacy holds Guid.Empty.
        /// </summary>
        public Guid PharmacyId { get; set; }
        public Guid RelPatientMedicationId { get; set; }
    }

    public partial class GetPatientTakesNoMedicationsDto
    {
        public Guid? VisitId { get; set; }
    }

    public partial class GetTransitionOfCareDto
    {
        public Guid? VisitId { get; set; }
    }

    public partial class GroupedPatientMedicationList
    {
        /// <summary>
        /// Starts as an empty list, unlike the other list properties here, so readers can iterate
        /// without a null check unless it is set to null.
        /// </summary>
        public List<PmlPatientMedication> Medications { get; set; } = new List<PmlPatientMedication>();
    }

    public partial class MedicationSig
    {
        public string DrugName { get; set; }
        /// <summary>
        /// MedId is a Guid here, while VisitMedIdsScreeningRequestDto uses int MedId values; the
        /// two are different types and not interchangeable.
        /// </summary>
        public Guid MedId { get; set; }
        public string NDC { get; set; }
        public string RXNORMCode { get; set; }
    }

    public partial class PatientMedicationStatusDto
    {
    }

    public partial class PatientMedicationStatusResultDto
    {
    }

    public partial class PharmacyItemDto
    {
        public AddressDto Address { get; set; }
        public string Name { get; set; }
        public Guid PharmacyId { get; set; }
    }

    public partial class PrescriberRightsDto
    {
        public List<ProviderDto> AuthorizedPrescribers { get; set; }
        public bool IsAllowedRxRefill { get; set; }
        public bool IsAllowedRxWrite { get; set; }
    }

    public partial class RefillDto
    {
        /// <summary>
        /// Same members as StartRefillsResponseDto.RefillDto but a different type;
        /// StartRefillsResponseDto.Refills uses the nested one.
        /// </summary>
        public bool CanSkipSigwriter { get; set; }
        public SigwriterResultsDto Prescription { get; set; }
        public Guid RelPatientMedicationId { get; set; }
    }

    public partial class RefillPrescriptionFromHxDto
    {
        public SigwriterResultsDto Prescription { get; set; }
        public Guid? RelPatientMedicationId { get; set; }
    }

    public partial class RefillPrescriptionFromPreviousVisitDto
    {
        public SigwriterResultsDto Prescription { get; set; }
        /// <summary>
        /// Points at a visit medication rather than a patient medication, unlike
        /// RefillPrescriptionFromHxDto.
        /// </summary>
        public Guid? SelectedRelVisitMedicationId { get; set; }
    }

    public partial class SaveLastMedicationFilterDto
    {
        public Guid FilterId { get; set; }
        public string FilterSubtype { get; set; }
    }

    public partial class SendPrescriptionsLoadRequestDto
    {
        /// <summary>
        /// Carries both prescribe messages and visit medication IDs; nothing here ties the two
        /// lists together by position or count.
        /// </summary>
        public List<PrescribeMessageDto> PrescribeMessageList { get; set; }
        public List<Guid> RelVisitMedicationIds { get; set; }
        public SendRxFrom SendRxFrom { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class StartChangeFromHistoryOnlyRequestDto
    {
        public Guid RelPatientMedicationId { get; set; }
    }

    public partial class StartChangeFromHistoryOnlyResponseDto
    {
        public SigwriterResultsDto Prescription { get; set; }
    }

    public partial class StartChangeRequestDto
    {
        public Guid? RelPatientMedicationId { get; set; }
        public string SigType { get; set; }
    }

    public partial class StartChangeResponseDto
    {
        public SigwriterResultsDto Prescription { get; set; }
        public MedicationVisitInfoDto VisitInfo { get; set; }
    }

    public partial class StartCppMedicationRequestDto
    {
        /// <summary>
        /// Typed object, so the compiler does not fix what kind of identifier this carries.
        /// </summary>
        public object CppMedicationId { get; set; }
        public string SigType { get; set; }
    }

    public partial class StartCppMedicationResponseDto
    {
        public bool CanSkipSigwriter { get; set; }
        public SigwriterResultsDto Prescription { get; set; }
        public MedicationVisitInfoDto VisitInfo { get; set; }
    }

    public partial class StartRefillRequestDto
    {
        public Guid? RelPatientMedicationId { get; set; }
        public string SigType { get; set; }
    }

    public partial class StartRefillResponseDto
    {
        public bool CanSkipSigwriter { get; set; }
        public SigwriterResultsDto Prescription { get; set; }
        public MedicationVisitInfoDto VisitInfo { get; set; }
    }

    public partial class StartRefillsRequestDto
    {
        public List<Guid> RelPatientMedicationIds { get; set; }
        public string SigType { get; set; }
    }

    public partial class StartRefillsResponseDto
    {
        /// <summary>
        /// One screening result for the whole batch of refills, not one per refill.
        /// </summary>
        public NddDrugScreeningResultDto DrugScreening { get; set; }
        /// <summary>
        /// Resolves to the nested StartRefillsResponseDto.RefillDto, because a nested type is found
        /// before the namespace-level RefillDto.
        /// </summary>
        public List<RefillDto> Refills { get; set; }
        public MedicationVisitInfoDto VisitInfo { get; set; }
    }

    public partial class StartVisitRefillRequestDto
    {
        public Guid? RelVisitMedicationId { get; set; }
        public string SigType { get; set; }
    }

    public partial class VisitMedIdsScreeningRequestDto
    {
        /// <summary>
        /// int IDs, unlike the Guid MedId in MedicationSig.
        /// </summary>
        public int MedId { get; set; }
        public List<int> ProspectiveMedIds { get; set; }
    }

    public partial class VisitMedicationItem
    {
        /// <summary>
        /// The capability flags are plain bools that default to false; HasPharmacy is set
        /// separately from Pharmacy, which can be null.
        /// </summary>
        public bool CanChangePharmacy { get; set; }
        public bool CanDelete { get; set; }
        public bool CanEdit { get; set; }
        public string Description { get; set; }
        public bool HasPharmacy { get; set; }
        public InfoButtonData InfoButtonData { get; set; }
        public bool IsDeleted { get; set; }
        public List<MedicationDayDto> MedicationDays { get; set; }
        public PharmacyDto Pharmacy { get; set; }
        public string RefillQuantity { get; set; }
    }

    public partial class VisitMedicationStatusDto
    {
    }

    public partial class VisitMedicationStatusResultDto
    {
    }

    public partial class VisitPrescriptionScreeningRequestDto
    {
        public DrugDto Drug { get; set; }
        /// <summary>
        /// Nullable, so a request can carry a Drug with no MedicationSigId.
        /// </summary>
        public Guid? MedicationSigId { get; set; }
    }
}
