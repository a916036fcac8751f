/*
 * Data shapes around clinical note types, visits and prescriptions: note types with their tabs and
 * sliders, a note context with its patient, visit details, a prescription queue entry, chief
 * complaints and saved diagnoses. None of the types has behavior; objects are built by assignment.
 * FncContextDto and VisitInfoDto each nest their own PatientDto, and VisitInfoDto also nests
 * AppointmentDto. Inside those classes the nested names win over any same-named types from the
 * imported namespaces, so their properties use the nested shapes.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Common;
using AppService.Core.Models.EPCS;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Images;
using AppService.Core.Models.Patients;
using AppService.Core.Models.RxWorkflow;

namespace AppService.Core.Models.FNC
{
    public partial class AddDxResultsDto
    {
        /// <summary>
        /// Together with VisitDx, declared next to IVisitContext, this forms one AddDxResultsDto.
        /// The flag reads false unless set.
        /// </summary>
        public bool HasDrugScreeningAlerts { get; set; }
    }

    public partial class ClinicalNoteTypeDto
    {
        public int DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Sliders and Tabs share the element type ClinicalNoteTabSliderDto. Neither has an
        /// initializer, so each is null unless assigned.
        /// </summary>
        public List<ClinicalNoteTabSliderDto> Sliders { get; set; }
        public List<ClinicalNoteTabSliderDto> Tabs { get; set; }
    }

    public partial class FncContextDto
    {
        public ClinicalNoteTypeDto ClinicalNoteType { get; set; }
        public bool IsCompleted { get; set; }
        /// <summary>
        /// Typed by the nested FncContextDto.PatientDto below, not by any PatientDto that the using
        /// directives bring in.
        /// </summary>
        public PatientDto Patient { get; set; }

        public partial class PatientDto
        {
            public Guid Id { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string ExternalId { get; set; }
            public string MedicalRecordNumber { get; set; }
            /// <summary>
            /// BirthDate and DeathDate are strings, so their format is whatever the filling code
            /// writes. Nothing here parses or checks them.
            /// </summary>
            public string BirthDate { get; set; }
            public string DeathDate { get; set; }
            public string Gender { get; set; }
            public string GenderAnsi { get; set; }
            public string SocialSecurityNumber { get; set; }
            public string InsuranceCarrier { get; set; }
            public string InsurancePlan { get; set; }
            public string PhotoBase64 { get; set; }
        }
    }

    public partial class FncSimpleDto
    {
        public Guid? AppointmentId { get; set; }
        /// <summary>
        /// ClinicalNoteTypeId is the only non-nullable Guid in this class, so an unset value reads
        /// as Guid.Empty. The other three IDs use null for absent.
        /// </summary>
        public Guid ClinicalNoteTypeId { get; set; }
        public Guid? PatientId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class PrescriptionQueueDto
    {
        public string DefaultDx { get; set; }
        public bool DefaultDxIsSelected { get; set; }
        public bool IsEPCSGoldEnabled { get; set; }
        public bool IsEPCSGoldMarkReady { get; set; }
        public bool MarkReadyToePrescribe { get; set; }
        public bool MismatchQuom { get; set; }
        public bool NotesFree { get; set; }
        /// <summary>
        /// NotesFree and NotesMove each pair a bool with a string. Nothing here keeps a flag
        /// consistent with its text.
        /// </summary>
        public string NotesFreeString { get; set; }
        public bool NotesMove { get; set; }
        public string NotesMoveString { get; set; }
        public PrescribeMessageDto OriginalPrescribeMessageDto { get; set; }
        public bool PatientRxNotificationIsActive { get; set; }
        public string PatientRxNotificationPhoneNumber { get; set; }
        public bool PatientRxNotificationSendSmsMessage { get; set; }
        public string PrescriptionName { get; set; }
        public PrescriptionTransmissionTypeEnum PrescriptionTransmissionType { get; set; }
        /// <summary>
        /// ProviderUid and SelectedQuomUid may be null. RelVisitMedicationUid cannot be null and
        /// reads Guid.Empty when unset.
        /// </summary>
        public Guid? ProviderUid { get; set; }
        public Guid RelVisitMedicationUid { get; set; }
        public RxWorkflowStatusDto RxWorkflowStatus { get; set; }
        public Guid? SelectedQuomUid { get; set; }
    }

    /// <summary>A chief complaint of a visit note as the note's business object adds or removes it.</summary>
    public partial class PrmCC
    {
        public Guid RelCCSystemSymptomUid { get; set; }
        public Guid CCSystemUid { get; set; }
        public string CCSystemName { get; set; }
        public Guid CCSymptomUid { get; set; }
        public string CCSymptomName { get; set; }
        public string Preposition { get; set; }
        /// <summary>
        /// FollowUpFlagNull is short?, so null and 0 are different values.
        /// </summary>
        public short? FollowUpFlagNull { get; set; }
        public string Notes { get; set; }
    }

    public partial class SaveDiagnosesResultDto
    {
        /// <summary>
        /// The lower-case name dxs is the member name that name-based mapping sees. The list is
        /// null unless assigned.
        /// </summary>
        public List<global::cyviRix.Prm.BusinessObject.DxDto> dxs { get; set; }
    }

    public partial class VisitInfoDto
    {
        public partial class AppointmentDto
        {
            public Guid Id { get; set; }
            public DateTime? StartDate { get; set; }
        }

        public partial class PatientDto
        {
            public Guid Id { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
        }

        public AccountDto Account { get; set; }
        /// <summary>
        /// Appointment and Patient use the nested AppointmentDto and PatientDto above. These carry
        /// only an ID plus a start date or a name.
        /// </summary>
        public AppointmentDto Appointment { get; set; }
        public string AuthorizationCode { get; set; }
        /// <summary>
        /// BillingProvider, ReferringProvider, RenderingProvider and SupervisingProvider are
        /// separate references of one type. They may point to the same object or to different ones.
        /// </summary>
        public ProviderDto BillingProvider { get; set; }
        public ClinicalNoteTypeDto ClinicalNoteType { get; set; }
        public FinancialCenterDto FinancialCenter { get; set; }
        public HistorianDto Historian { get; set; }
        /// <summary>
        /// HistorianName is stored beside Historian, and nothing here derives it from that object.
        /// </summary>
        public string HistorianName { get; set; }
        /// <summary>
        /// Id is nullable while VisitDate is not, so an unset VisitDate reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public Guid? Id { get; set; }
        public PatientDto Patient { get; set; }
        public PatientCaseDto PatientCase { get; set; }
        public List<ConditionDto> PatientConditions { get; set; }
        public string ReasonForVisitType { get; set; }
        public DateTime? ReferringDate { get; set; }
        public ProviderDto ReferringProvider { get; set; }
        public ProviderDto RenderingProvider { get; set; }
        public ServiceSiteDto ServiceSite { get; set; }
        public ProviderDto SupervisingProvider { get; set; }
        public DateTime VisitDate { get; set; }
        public VisitTypeDto VisitType { get; set; }
    }
}
