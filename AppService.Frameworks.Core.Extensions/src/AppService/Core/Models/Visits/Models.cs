/*
 * Data-transfer shapes for visits and what hangs off them: notes, comments, co-signatures,
 * diagnoses, procedures, medications, and the full visit detail with its prescriptions. Most
 * classes hold only properties; VisitDetailDto alone has constructors, and one of them sets its
 * two SavedBy strings. VisitDetailDto also nests its own appointment, patient, case and
 * prescription types. Every class is partial.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Visits
{
    public partial class AssociatedDiagnoses
    {
        /// <summary>
        /// Identifies one diagnosis linked to a procedure; VisitProcedureListDto holds a list of
        /// these.
        /// </summary>
        public Guid VisitDiagnosisUid { get; set; }
    }

    public partial class EDDVisitNoteDto
    {
        /// <summary>
        /// A visit note list for one profile; ChangeDetected is held as a string rather than a
        /// flag.
        /// </summary>
        public string ChangeDetected { get; set; }
        public Guid ProfileId { get; set; }
        public List<VisitNoteDto> VisitNotes { get; set; }
    }

    public partial class EDDVisitNoteRequestDto
    {
        /// <summary>
        /// FilterId is a plain Guid (Guid.Empty when unset), while ProfileId is nullable and may be
        /// left out.
        /// </summary>
        public Guid FilterId { get; set; }
        public Guid? ProfileId { get; set; }
    }

    public partial class HistoryParameters
    {
    }

    public partial class PostVisitDiagnosisDTO
    {
        /// <summary>
        /// VisitUid is typed object[], not Guid, so nothing here restricts what its elements hold.
        /// </summary>
        public object[] VisitUid { get; set; }
        public string code10 { get; set; }
        public string name { get; set; }
        public string notes { get; set; }
    }

    public partial class VisitActionItemDto
    {
        /// <summary>
        /// The visit's action item text sits beside two earlier action item strings, one limited to
        /// the same note type, plus whether the item may be edited.
        /// </summary>
        public bool IsEditable { get; set; }
        public string PreviousVisitActionItem { get; set; }
        public string PreviousVisitActionItemSameNoteType { get; set; }
        public string VisitActionItem { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class VisitCoSignDto
    {
        /// <summary>
        /// Every member is nullable, so any one can be left out and reads as null; the paging
        /// values CurrentPage and PerPage sit beside the record fields.
        /// </summary>
        public Guid? AppointmentUid { get; set; }
        public Guid? CompletedUid { get; set; }
        public Guid? CosignSignatureUid { get; set; }
        public Guid? CosignUid { get; set; }
        public int? CurrentPage { get; set; }
        public DateTime? ForwardDate { get; set; }
        public bool? Inactive { get; set; }
        /// <summary>
        /// An int?, not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int? IsApproved { get; set; }
        public bool? IsCompleted { get; set; }
        public bool? IsMessage { get; set; }
        public Guid? LastModifiedByUid { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? PerPage { get; set; }
        public Guid? VisitCoSignUid { get; set; }
        public Guid? VisitUid { get; set; }
    }

    public partial class VisitCommentDto
    {
        /// <summary>
        /// Many separate comment strings for one visit, any of which may be null, keyed by
        /// VisitCommentId and VisitId and stamped with who last modified them and when.
        /// </summary>
        public string CCComment { get; set; }
        public string DXComment { get; set; }
        public int DisplayOrder { get; set; }
        public string EduFormComment { get; set; }
        public string GeneralComment { get; set; }
        public string HpiComment { get; set; }
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string PEComment { get; set; }
        public string PatientInstruction { get; set; }
        public string PhysicianComment { get; set; }
        public string PlanComment { get; set; }
        public string RXComment { get; set; }
        public string RosComment { get; set; }
        public string SOComment { get; set; }
        public string SPComment { get; set; }
        public string VisitComment { get; set; }
        public Guid VisitCommentId { get; set; }
        public Guid VisitId { get; set; }
        public string VisitTypeComment { get; set; }
        public string VitalComment { get; set; }
    }

    public partial class VisitCommentSearchDto
    {
        /// <summary>
        /// Both ids are plain Guids named in lower case, so an unset id is Guid.Empty.
        /// </summary>
        public Guid visitCommentId { get; set; }
        public Guid visitId { get; set; }
    }

    public partial class VisitCommentTypeDto
    {
        /// <summary>
        /// Names one comment type as a string together with its text, instead of one property per
        /// type as in VisitCommentDto.
        /// </summary>
        public string VisitComment { get; set; }
        public string VisitCommentType { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class VisitDetailDocumentDto
    {
        /// <summary>
        /// The same visit rendered two ways: HTML as a string and a PDF as raw bytes, either of
        /// which may be null.
        /// </summary>
        public string VisitHtml { get; set; }
        public Guid VisitId { get; set; }
        public byte[] VisitPdf { get; set; }
    }

    public partial class VisitDetailDto
    {
        /// <summary>
        /// Leaves every property at its default, so the class can be built with an object
        /// initializer.
        /// </summary>
        public VisitDetailDto()
        {
        }

        /// <summary>
        /// Sets only the two SavedBy strings; every other property keeps its default.
        /// </summary>
        public VisitDetailDto(string savedByBillingProvider, string savedByRenderingProvider)
        {
            SavedByBillingProvider = savedByBillingProvider;
            SavedByRenderingProvider = savedByRenderingProvider;
        }

        public VisitDetailDto(bool? savedByBillingProviderNull, bool? savedByRenderingProviderNull)
        {
        }

        public global::AppService.Core.Models.Common.AccountDto Account { get; set; }
        /// <summary>
        /// Inside VisitDetailDto these simple names resolve to its nested AppointmentDto and
        /// PatientDto, not to the types from the imported Appointments and Patients namespaces,
        /// because nested types are found first.
        /// </summary>
        public AppointmentDto Appointment { get; set; }
        /// <summary>
        /// Billing, referring and rendering providers share the Common ProviderDto type, and each
        /// may be null independently.
        /// </summary>
        public global::AppService.Core.Models.Common.ProviderDto BillingProvider { get; set; }
        public CalendarDto Calendar { get; set; }
        public ClinicalNoteTypeDto ClinicalNoteType { get; set; }
        /// <summary>
        /// CompletedDate is nullable, while Date always has a value (DateTime.MinValue when unset);
        /// nothing here ties CompletedDate to IsCompleted.
        /// </summary>
        public DateTime? CompletedDate { get; set; }
        public DateTime Date { get; set; }
        public EpcsSignatureDto EpcsSignature { get; set; }
        public global::AppService.Core.Models.Common.FinancialCenterDto FinancialCenter { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsInvalid { get; set; }
        public bool MarkReadyToPrescribe { get; set; }
        public PatientDto Patient { get; set; }
        public PatientCaseDto PatientCase { get; set; }
        /// <summary>
        /// Each entry is the nested PrescriptionDto, whose diagnoses, instructions and problems are
        /// further nested classes of VisitDetailDto.
        /// </summary>
        public List<VisitDetailDto.PrescriptionDto> Prescriptions { get; set; }
        public ProviderCareTypeDto ProviderCareType { get; set; }
        public global::AppService.Core.Models.Common.ProviderDto ReferredByProvider { get; set; }
        public DateTime? ReferringDate { get; set; }
        public global::AppService.Core.Models.Common.ProviderDto RenderingProvider { get; set; }
        /// <summary>
        /// Plain strings set by the two-string constructor; that constructor leaves the ProviderDto
        /// properties untouched.
        /// </summary>
        public string SavedByBillingProvider { get; set; }
        public string SavedByRenderingProvider { get; set; }
        public global::AppService.Core.Models.Common.ServiceSiteDto ServiceSite { get; set; }
        public Guid VisitId { get; set; }
        public VisitTypeDto VisitType { get; set; }

        public partial class PrescriptionDto
        {
            /// <summary>
            /// Most ids and dates are nullable, so unset references read as null; the bool flags
            /// default to false, and DrugMedId is an int code that defaults to 0.
            /// </summary>
            public DateTime? AdministeredDate { get; set; }
            public bool BrandMedicallyNecessary { get; set; }
            public Guid? CategoryId { get; set; }
            /// <summary>
            /// Diagnoses, Instructions and Problems are separate lists, and each entry type carries
            /// its own DisplayOrder.
            /// </summary>
            public List<PrescriptionDiagnosisDto> Diagnoses { get; set; }
            public bool DispenseAsWritten { get; set; }
            public int DrugMedId { get; set; }
            public Guid? ERxStatusId { get; set; }
            public string ERxStatusName { get; set; }
            public DateTime? ExpirationDate { get; set; }
            public Guid? FundingSourceId { get; set; }
            public bool IncludeMonograph { get; set; }
            public string Initials { get; set; }
            public List<PrescriptionInstructionsDto> Instructions { get; set; }
            public string InternalNote { get; set; }
            public bool IsAdministered { get; set; }
            public bool IsControlledSubstance { get; set; }
            public bool IsHighRiskMedication { get; set; }
            public bool IsMaintenanclanleRiation { get; set; }
            public bool IsSampleGiven { get; set; }
            public string LotNumber { get; set; }
            public Guid? MfrId { get; set; }
            public Guid? PharmacyId { get; set; }
            public Guid? PrescriptionId { get; set; }
            public List<PrescriptionProblemDto> Problems { get; set; }
            public Guid? RelVisitMedicationId { get; set; }
            public string ScreeningOverride { get; set; }
            public string ScreeningResult { get; set; }
            /// <summary>
            /// Nullable bools, so null, true and false are three distinct states.
            /// </summary>
            public bool? SendIsSpecialty { get; set; }
            public bool? SendPriorAuth { get; set; }
            public Guid? SiteId { get; set; }
            public Guid? UnitOfMeasureId { get; set; }
        }

        public partial class RefillVisitDto
        {
            public Guid Id { get; set; }
        }
    }

    public partial class VisitDiagnosisListDto
    {
        /// <summary>
        /// Holds both Code10 and Code9 strings for the same diagnosis; either may be null.
        /// </summary>
        public string Code10 { get; set; }
        public string Code9 { get; set; }
        public int DisplayOrder { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid VisitDiagnosisUid { get; set; }
    }

    public partial class VisitDiagnosisListPatientProblemDTO
    {
        public string Name { get; set; }
        public Guid PatientProblemUid { get; set; }
        /// <summary>
        /// The problem status is optional (a nullable Guid), while PatientProblemUid is a plain
        /// Guid.
        /// </summary>
        public Guid? ProblemStatusUid { get; set; }
    }

    public partial class VisitDiagnosisPlanDto
    {
        /// <summary>
        /// Only the plan text; VisitDiagnosisPlanUpdateDto pairs the same text with the diagnosis
        /// it belongs to.
        /// </summary>
        public string DiagnosisPlan { get; set; }
    }

    public partial class VisitDiagnosisPlanUpdateDto
    {
        public string DiagnosisPlan { get; set; }
        public Guid VisitDiagnosisUid { get; set; }
    }

    public partial class VisitDto
    {
        /// <summary>
        /// A list-view visit: providers and the note type as display strings rather than objects,
        /// diagnoses as a list of strings, and both an Id and a VisitId Guid; Date is nullable
        /// here.
        /// </summary>
        public string BillingProvider { get; set; }
        public CalendarDto Calendar { get; set; }
        public string ClinicalNoteType { get; set; }
        public DateTime? Date { get; set; }
        public List<string> Diagnosis { get; set; }
        public Guid Id { get; set; }
        public bool IsCompleted { get; set; }
        public string RenderingProvider { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class VisitForPatientDto
    {
        public Guid? AppointmentId { get; set; }
        public CalendarDto Calendar { get; set; }
        /// <summary>
        /// A plain DateTime here, so it always has a value (DateTime.MinValue when unset), unlike
        /// the nullable CompletedDate in VisitDetailDto.
        /// </summary>
        public DateTime CompletedDate { get; set; }
        public DateTime Date { get; set; }
        public bool IsCompleted { get; set; }
        public bool MarkReadyToPrescribe { get; set; }
        public Guid PatientId { get; set; }
        public Guid ProviderId { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class VisitIsCompletedDto
    {
        public Guid Id { get; set; }
        public bool IsCompleted { get; set; }
    }

    public partial class VisitMedicationDto
    {
        public partial class VisitMedicationInstructionsDto
        {
            /// <summary>
            /// One instruction line of a visit medication; DisplayOrder is a short, and both dates
            /// are nullable.
            /// </summary>
            public string Directions { get; set; }
            public short DisplayOrder { get; set; }
            public string Quantity { get; set; }
            public string SigText { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? StopDate { get; set; }
        }

        public string Description { get; set; }
        /// <summary>
        /// DrugClassId and MedId are int codes kept beside the Guid Id.
        /// </summary>
        public int DrugClassId { get; set; }
        public string DrugName { get; set; }
        public string FullSigText { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// An IEnumerable of the nested instruction type; it is null when unset.
        /// </summary>
        public IEnumerable<VisitMedicationInstructionsDto> Instructions { get; set; }
        public bool IsPrescribed { get; set; }
        public bool IsReadyToPrescribe { get; set; }
        public int MedId { get; set; }
    }

    public partial class VisitNoteDto
    {
        /// <summary>
        /// One row of the note list in EDDVisitNoteDto: the visit, its patient and date, and a
        /// reason string.
        /// </summary>
        public bool IsCompleted { get; set; }
        public Guid PatientId { get; set; }
        public string PatientName { get; set; }
        public string Reason { get; set; }
        public DateTime VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class VisitProcedureDto
    {
        /// <summary>
        /// A visit procedure with its lab and provider details flattened into strings; DisplayOrder
        /// and Unit are nullable ints.
        /// </summary>
        public string Code { get; set; }
        public int? DisplayOrder { get; set; }
        public bool IsPerformed { get; set; }
        public string LabAccessionNumber { get; set; }
        public string LaboratoryName { get; set; }
        public string OrderNumber { get; set; }
        public Guid ProcedureId { get; set; }
        public string ProcedureName { get; set; }
        public string ProviderFirstName { get; set; }
        public string ProviderLastName { get; set; }
        public string ProviderNPI { get; set; }
        public string ProviderUPIN { get; set; }
        public int? Unit { get; set; }
        public Guid VisitId { get; set; }
        public Guid VisitProcedureId { get; set; }
    }

    public partial class VisitProcedureListDto
    {
        /// <summary>
        /// A list row holding the linked diagnoses, up to four nullable procedure modifier ids, an
        /// optional panel and negation reason, and the procedure's ids; DisplayOrder is a plain int
        /// here.
        /// </summary>
        public List<AssociatedDiagnoses> AssociatedDiagnoses { get; set; }
        public string Code { get; set; }
        public int DisplayOrder { get; set; }
        public string ExternalID { get; set; }
        public bool IsEm { get; set; }
        public bool IsPerformed { get; set; }
        public Guid? NegationReasonUid { get; set; }
        public string Notes { get; set; }
        public Guid? ProcedureModifier1Uid { get; set; }
        public Guid? ProcedureModifier2Uid { get; set; }
        public Guid? ProcedureModifier3Uid { get; set; }
        public Guid? ProcedureModifier4Uid { get; set; }
        public Guid? ProcedurePanelUid { get; set; }
        public Guid ProcedureUid { get; set; }
        public string ShortDescription { get; set; }
        public Guid VisitProcedureUid { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class VisitProcedureSearchDto
    {
        public Guid VisitId { get; set; }
        public Guid VisitProcedureId { get; set; }
    }

    public partial class VisitSearchDto
    {
        /// <summary>
        /// Optional filters are nullable; IncludeCompleted is a plain bool that defaults to false,
        /// and the lower-case sortDescending is a nullable bool with three states.
        /// </summary>
        public bool IncludeCompleted { get; set; }
        public Guid? PatientId { get; set; }
        public Guid? ProviderId { get; set; }
        public DateTime? VisitDate { get; set; }
        public bool? sortDescending { get; set; }
    }
}
