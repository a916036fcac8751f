/*
 * Data shapes for medication history, default sigs, notes, info buttons, time frames and vaccine
 * lookups; they hold values only. RxHistoryDto groups RxHistoryMedicationDto entries under
 * RxHistoryMedicationGroupDto. It also carries the PatientTakesNoMedicationsDto type that
 * IHistoryRxService.GetPatientTakesNoMedications returns.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Medication;

namespace AppService.Core.Models.FNC.Rx
{
    public partial class CreateModifyDefaultSigDto
    {
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public SigwriterResultsDto SigwriterResults { get; set; }
    }

    public partial class DefaultSigDto
    {
        public string ExternalId { get; set; }
        /// <summary>
        /// KdbConfigurationId and ProviderDefaultSigId are non-nullable and read Guid.Empty when
        /// unset. Only MedicationSigId can be null.
        /// </summary>
        public Guid KdbConfigurationId { get; set; }
        public Guid? MedicationSigId { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid ProviderDefaultSigId { get; set; }
    }

    public partial class DiscontinueReasonDto
    {
        /// <summary>
        /// ExternalID is spelled with a capital D, unlike ExternalId on the other classes here. A
        /// case-sensitive name match treats it as a different member.
        /// </summary>
        public string ExternalID { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string SnomedConceptID { get; set; }
    }

    public partial class EditGenericNotesRequest
    {
        public string GeneralNoteType { get; set; }
        public string InkValue { get; set; }
        public string Notes { get; set; }
    }

    public partial class EditGenericNotesResult
    {
        public string NotesRtf { get; set; }
    }

    public partial class GetRxHistoryForDiscontinueCancelDto
    {
        /// <summary>
        /// RelPatientMedicationIds has no initializer, so it is null unless assigned.
        /// </summary>
        public List<Guid> RelPatientMedicationIds { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class HxRelationshipDto
    {
        public bool AllowMaternalPaternal { get; set; }
        public bool AllowMultipleUsage { get; set; }
        public Guid DegreeRelatedId { get; set; }
        public string DegreeRelatedName { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class InfoButtonData
    {
        /// <summary>
        /// InfoButtonData and InfoButtonDto have the same three members but are unrelated types.
        /// Moving values between them takes a member-by-member copy.
        /// </summary>
        public string ErrorMessage { get; set; }
        public bool IsUrlValid { get; set; }
        public string Url { get; set; }
    }

    public partial class InfoButtonDto
    {
        public string ErrorMessage { get; set; }
        public bool IsUrlValid { get; set; }
        public string Url { get; set; }
    }

    public partial class InitializeDefaultSigDto
    {
        public bool CanSaveDefaultSig { get; set; }
        public bool HasSavePermission { get; set; }
        public string Notes { get; set; }
    }

    public partial class LoadRxHistoryDto
    {
        /// <summary>
        /// FilterId and PatientId line up with the filterId and patientId that GetRxHistory takes.
        /// The visit, however, is only an ID here, while GetRxHistory takes the Visit object
        /// itself.
        /// </summary>
        public Guid FilterId { get; set; }
        public Guid PatientId { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class MedicationFilterDto
    {
        public string ActiveFilter { get; set; }
        public Guid FilterId { get; set; }
        public bool IsLastSelected { get; set; }
        public string MaintenanceFilter { get; set; }
        public string Name { get; set; }
    }

    public partial class MessagePatientChangedEventArgs
    {
        public Guid PersonUid { get; set; }
    }

    public partial class NoteFilterDto
    {
        public string Description { get; set; }
        public Guid Id { get; set; }
    }

    public partial class OnPatientRxAllergyListDto
    {
        public Guid RelPatientMedicationId { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class RxHistoryDto
    {
        /// <summary>
        /// TotalHistoryMedications is stored rather than summed from Groups, so it can differ from
        /// the number of medications across the groups.
        /// </summary>
        public List<RxHistoryMedicationGroupDto> Groups { get; set; }
        public PatientTakesNoMedicationsDto PatientTakesNoMeds { get; set; }
        public int TotalHistoryMedications { get; set; }
    }

    public partial class RxHistoryMedicationDto
    {
        public Guid RelPatientMedicationId { get; set; }
        public string Name { get; set; }
        public string DrugName { get; set; }
        /// <summary>
        /// StartDate and StopDate may be null. IsActive is its own flag and is not computed from
        /// StopDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? StopDate { get; set; }
        public bool IsActive { get; set; }
        public bool IsMaintenance { get; set; }
    }

    /// <summary>The medications of one group of the history filter (Name: the group's path).</summary>
    public partial class RxHistoryMedicationGroupDto
    {
        public string Name { get; set; }
        public List<RxHistoryMedicationDto> Medications { get; set; }
    }

    public partial class RxWorkflowStatusDto
    {
        public string Name { get; set; }
        public Guid RxWorkflowStatusId { get; set; }
    }

    public partial class TimeFrameDto
    {
        public bool AddToDate { get; set; }
        public int DefaultValue { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid TimeFrameId { get; set; }
        /// <summary>
        /// TimespanUnitType is an int whose name is kept separately in TimespanUnitTypeName.
        /// Nothing here keeps the two consistent.
        /// </summary>
        public int TimespanUnitType { get; set; }
        public string TimespanUnitTypeName { get; set; }
        public bool UseBirthDate { get; set; }
    }

    public partial class TransitionOfCareDto
    {
        /// <summary>
        /// Holds a single plain bool, which reads false when never set.
        /// </summary>
        public bool Value { get; set; }
    }

    public partial class UpdateIsSelectedRequest
    {
    }

    public partial class VaccineCompletionDto
    {
        public string Code { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class VaccineContraindicationDto
    {
        public string ConceptCode { get; set; }
        public string ConceptName { get; set; }
        public string Definition { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    public partial class VaccineFundingSourceDto
    {
        /// <summary>
        /// VaccineFundingSourceDto, VaccineRouteDto and VaccineSiteDto declare the same ExternalId,
        /// Id and Name members, yet they are distinct types, so one cannot stand in for another.
        /// </summary>
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class VaccineRefusalDto
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    public partial class VaccineRouteDto
    {
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class VaccineSiteDto
    {
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class VaccineVFCEligibilityDto
    {
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
