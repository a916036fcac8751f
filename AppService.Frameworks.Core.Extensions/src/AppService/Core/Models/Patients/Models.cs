/*
 * Defines the patient data shapes passed around the service: demographics and details, search
 * criteria, allergies, appointments and appointment requests, attachment groups, external
 * patients, visits and clinical summaries, medications and refill requests, insurance and
 * eligibility records, portal logins and messages, and feature settings. Most types are plain
 * property bags that nest one another, such as PatientFeatureDto holding three config DTOs or
 * PatientAttachmentGroupDetailDto holding its attachments. ChangeExternalPatientDto is the shared
 * base of the add and edit shapes for external patients. Two static classes hold string constants
 * for portal message filters, and two enums classify allergies and allergy status.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients.Commands;
using AppService.Core.Models.Security;

namespace AppService.Core.Models.Patients
{
    public partial class AddExternalPatientDto : global::AppService.Core.Models.Patients.ChangeExternalPatientDto
    {
    }

    public partial class AddPatientAttachmentDto
    {
        public Guid AttachmentTypeId { get; set; }
        public string Extension { get; set; }
        /// <summary>
        /// Image holds the file as a string, where AddPatientAttachmentCommand holds ImageBytes;
        /// the other members match.
        /// </summary>
        public string Image { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
    }

    /// <summary>
    /// The first word of the allergy history group name (drug, environment and food allergy groups).
    /// </summary>
    public enum AllergyType
    {
        /// <summary>
        /// Implicit values 0, 1 and 2 in declaration order; reordering or inserting members
        /// renumbers them, and an unset AllergyType reads as Drug.
        /// </summary>
        Drug,
        Environment,
        Food
    }

    public partial class ChangeExternalPatientDto
    {
        /// <summary>
        /// Shared by AddExternalPatientDto, which adds nothing, and EditExternalPatientDto, which
        /// adds HospitalRoundId; AdmitDate and ExternalTypeId are nullable here, so either may be
        /// left out.
        /// </summary>
        public DateTime? AdmitDate { get; set; }
        public Guid? ExternalTypeId { get; set; }
        public string Location { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// An IEnumerable rather than a list, so it may be null or a deferred sequence that reruns
        /// its source on each enumeration; copy it to a list if it is read more than once.
        /// </summary>
        public IEnumerable<Guid> ProviderIds { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted site reads as Guid.Empty.
        /// </summary>
        public Guid ServiceSiteId { get; set; }
    }

    public partial class ContactPersonDto
    {
        /// <summary>
        /// The three boolean flags on a contact are independent: one contact can have all of them
        /// set, or none.
        /// </summary>
        public bool AuthorizedToMakzenmeRiaDecisions { get; set; }
        public int DisplayOrder { get; set; }
        public bool EmergencyContact { get; set; }
        public string FirstName { get; set; }
        public Guid Id { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Four fixed phone slots rather than a list; an absent number is a null slot.
        /// </summary>
        public PhoneNumberDto PhoneNumber1 { get; set; }
        public PhoneNumberDto PhoneNumber2 { get; set; }
        public PhoneNumberDto PhoneNumber3 { get; set; }
        public PhoneNumberDto PhoneNumber4 { get; set; }
        public bool PowerOfAttorney { get; set; }
        public string Relationship { get; set; }
    }

    public partial class DischargePatientDto
    {
        public object[] HospitalRoundId { get; set; }
    }

    public partial class EditExternalPatientDto : global::AppService.Core.Models.Patients.ChangeExternalPatientDto
    {
        /// <summary>
        /// Added on top of the shared change fields, so of the external patient input shapes only
        /// the edit shape carries this round id.
        /// </summary>
        public Guid HospitalRoundId { get; set; }
    }

    public partial class ExternalPatientDto
    {
        public DateTime? AdmitDate { get; set; }
        public bool ChargeCaptureExistsToday { get; set; }
        public ConditionDto Condition { get; set; }
        /// <summary>
        /// Diagnoses come as a code list, an id list and one name string; nothing in the type keeps
        /// the two lists the same length or in the same order.
        /// </summary>
        public List<string> DiagnosisCodes { get; set; }
        public List<Guid> DiagnosisIds { get; set; }
        public string DiagnosisNames { get; set; }
        public DateTime? DischargeDate { get; set; }
        public string ExternalType { get; set; }
        /// <summary>
        /// Non-nullable here though the input shapes take it as Guid?, so a read result always has
        /// a value, Guid.Empty when none is set.
        /// </summary>
        public Guid ExternalTypeId { get; set; }
        public Guid HospitalRoundId { get; set; }
        public bool Inactive { get; set; }
        public string Location { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        public string PatientName { get; set; }
        /// <summary>
        /// A List&lt;Guid&gt; here against IEnumerable&lt;Guid&gt; on the input shapes;
        /// ProviderNames is a separate single string.
        /// </summary>
        public List<Guid> ProviderIds { get; set; }
        public string ProviderNames { get; set; }
        public Guid ServiceSiteId { get; set; }
        public string ServiceSiteName { get; set; }
    }

    public partial class FacilityPatientResultsSearchDto
    {
        public Guid PatientUid { get; set; }
        public object[] SearchDateEnd { get; set; }
        public object[] SearchDateStart { get; set; }
    }

    public partial class FacilityPatientResultsSearchResultsDto
    {
        public IEnumerable<DbAttachmentDto> AttachmentInfos { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Order and result dates are plain strings, and PatientUid is a string here though
        /// FacilityPatientResultsSearchDto takes it as a Guid.
        /// </summary>
        public string OrderDate { get; set; }
        public string PK { get; set; }
        public string PatientUid { get; set; }
        public string ResultDate { get; set; }
    }

    public partial class FileAttachmentConfigDto
    {
        /// <summary>
        /// All allowed extensions sit in one string; the size limit is in kilobytes and the file
        /// count is a plain int, both 0 when unset.
        /// </summary>
        public string AllowableFileExtensions { get; set; }
        public int MaxFileSizeKb { get; set; }
        public int NumberOfFilesThatCanBeAttached { get; set; }
    }

    public partial class ImmunizationsConfigDto
    {
        public string Adult { get; set; }
        public string Misc { get; set; }
        public string Pediatric { get; set; }
    }

    public partial class InsuranceConfigDto
    {
        /// <summary>
        /// Two independent switches, both false unless set.
        /// </summary>
        public bool AllowCardScan { get; set; }
        public bool AllowPatientInput { get; set; }
    }

    public partial class InsuranceSubscriberDto
    {
        public string PatientRelation { get; set; }
        /// <summary>
        /// Non-nullable, so an unknown birth date reads as DateTime.MinValue.
        /// </summary>
        public DateTime SubscriberDateOfBirth { get; set; }
        public string SubscriberName { get; set; }
    }

    public static class NewOldMessage
    {
        /// <summary>
        /// These are const, so their values are copied into each compiled caller; changing one
        /// means rebuilding every assembly that uses it.
        /// </summary>
        public const string All = "All";
        public const string Both = "Both";
        public const string New = "New";
    }

    public partial class PatientAllergyDto
    {
        /// <summary>
        /// ActiveDate and InactiveDate are both non-nullable, so an allergy with no inactive date
        /// set reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ActiveDate { get; set; }
        public string Allergen { get; set; }
        public DateTime InactiveDate { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Two separate flags for the no-information and no-known-allergy answers; nothing in the
        /// type stops both being set, or either being set beside an Allergen.
        /// </summary>
        public bool IsNoInformationAvailable { get; set; }
        public bool IsNoKnownAllergyResponse { get; set; }
        public string Notes { get; set; }
        public Guid QuestionUid { get; set; }
        public string Reaction { get; set; }
        /// <summary>
        /// Reads AllergyType.Drug when not set, since Drug is the zero member.
        /// </summary>
        public AllergyType Type { get; set; }
    }

    /// <summary>What a patient's allergy group says: nothing recorded, no known allergies, no information available, or allergies.</summary>
    public enum PatientAllergyStatusEnum
    {
        /// <summary>
        /// NotRecorded is the zero member, so a status that is never assigned reads as NotRecorded.
        /// </summary>
        NotRecorded,
        NoKnownAllergies,
        NoInformationAvailable,
        HasAllergies
    }

    public partial class PatientAppointmentDto
    {
        public AppointmentStatusDto AppointmentStatus { get; set; }
        public AppointmentTypeDto AppointmentType { get; set; }
        public Guid CalendarId { get; set; }
        public string CalendarName { get; set; }
        public DateTime EndDate { get; set; }
        public Guid Id { get; set; }
        public bool IsRead { get; set; }
        public Guid ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string Reason { get; set; }
        public ScheduleTypes ScheduleType { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, and nothing here checks that EndDate falls after
        /// StartDate.
        /// </summary>
        public DateTime StartDate { get; set; }
    }

    public partial class PatientAppointmentRequestDto
    {
        public Guid AppointmentTypeId { get; set; }
        public Guid CalendarId { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Non-nullable, so the request time reads DateTime.MinValue if it is never set.
        /// </summary>
        public DateTime RequestDateTime { get; set; }
    }

    public partial class PatientAttachmentGroupAttachmentDto
    {
        public Guid AttachmentId { get; set; }
        /// <summary>
        /// DisplayOrder is a plain int, so ties and gaps are possible; any ordering is up to the
        /// consumer.
        /// </summary>
        public int DisplayOrder { get; set; }
        public string Extension { get; set; }
        public string FileName { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool StrikeOut { get; set; }
    }

    public partial class PatientAttachmentGroupDetailDto
    {
        public Guid AttachmentGroupId { get; set; }
        public string AttachmentType { get; set; }
        public List<PatientAttachmentGroupAttachmentDto> Attachments { get; set; }
        /// <summary>
        /// EffectiveDate is nullable and may be null; LastModifiedDate is not, and reads
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class PatientAttachmentGroupDto
    {
        public string AttachmentType { get; set; }
        /// <summary>
        /// AttachmentUid and RelAttachmentGroupId are separate Guids, and neither is derived from
        /// the other here.
        /// </summary>
        public Guid AttachmentUid { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string Name { get; set; }
        public Guid RelAttachmentGroupId { get; set; }
    }

    public partial class PatientCcdaDto
    {
        /// <summary>
        /// generationError is its own flag, independent of whether CCDA holds text.
        /// </summary>
        public string CCDA { get; set; }
        public Guid documentId { get; set; }
        public bool generationError { get; set; }
        public Guid patientId { get; set; }
        public Guid visitId { get; set; }
    }

    public partial class PatientClinicalSummaryDto
    {
        public Guid ClinicalNoteTypeId { get; set; }
        public string ClinicalNoteTypeName { get; set; }
        /// <summary>
        /// CompletedDate is nullable beside the IsCompleted flag; the type does not tie the two, so
        /// reading one says nothing certain about the other.
        /// </summary>
        public DateTime? CompletedDate { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Diagnoses here are PatientVisitDiagnosisDto objects, where PatientVisitDto holds only
        /// diagnosis strings; the other members match PatientVisitDto.
        /// </summary>
        public IEnumerable<PatientVisitDiagnosisDto> Diagnoses { get; set; }
        public bool IsCompleted { get; set; }
        public string Provider { get; set; }
        public Guid ServiceSiteId { get; set; }
        public string ServiceSiteName { get; set; }
        public Guid VisitId { get; set; }
        public Guid VisitTypeId { get; set; }
        public string VisitTypeName { get; set; }
    }

    public partial class PatientConditionDto
    {
        /// <summary>
        /// Color is free text; no format is enforced here.
        /// </summary>
        public string Color { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientCreationDto
    {
        public AddressDto Address { get; set; }
        public DateTime BirthDate { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// GenderId is a non-nullable Guid while PhoneTypeId is optional, so a phone number may
        /// come with no type.
        /// </summary>
        public Guid GenderId { get; set; }
        public string LastName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public string PhoneNumber { get; set; }
        public Guid? PhoneTypeId { get; set; }
        public RaceDto Race { get; set; }
        public string SocialSecurityNumber { get; set; }
    }

    public partial class PatientDemographicsDto
    {
        public AddressDto Address { get; set; }
        public AddressDto Address2 { get; set; }
        /// <summary>
        /// Age is text, not a number, and is not computed from DateOfBirth in this type.
        /// </summary>
        public string Age { get; set; }
        public string AkaFirstName { get; set; }
        public string AkaLastName { get; set; }
        public List<PatientConditionDto> Condition { get; set; }
        public List<ContactPersonDto> Contacts { get; set; }
        /// <summary>
        /// Non-nullable here, though PatientDetailsDto.DateOfBirth is DateTime?.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
        public string DominantHand { get; set; }
        public string DriversLicenseNumber { get; set; }
        public string EmailAddress1 { get; set; }
        public string EmailAddress2 { get; set; }
        public string Ethnicity { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string Gender { get; set; }
        public bool HasPortalAccount { get; set; }
        public Guid Id { get; set; }
        public string Language { get; set; }
        public string LastName { get; set; }
        public string MaritalStatus { get; set; }
        public string MedicalRecordNumber { get; set; }
        public DateTime? OriginalChartScanned { get; set; }
        public string PatientStatus { get; set; }
        public List<PharmacyDto> Pharmacies { get; set; }
        /// <summary>
        /// A flat first phone number and type sit beside four PhoneNumberDto slots; the type does
        /// not keep Phone1Number in step with PhoneNumber1.
        /// </summary>
        public string Phone1Number { get; set; }
        public string Phone1Type { get; set; }
        public PhoneNumberDto PhoneNumber1 { get; set; }
        public PhoneNumberDto PhoneNumber2 { get; set; }
        public PhoneNumberDto PhoneNumber3 { get; set; }
        public PhoneNumberDto PhoneNumber4 { get; set; }
        public string PrimaryCareProviderName { get; set; }
        public string PrimaryInsuranceCarrier { get; set; }
        public string PrimaryInsurancePlan { get; set; }
        public string PrimaryProviderName { get; set; }
        public List<PatientProgramDto> Programs { get; set; }
        public string Race { get; set; }
        public string ReferringProviderName { get; set; }
        public DateTime? ReleaseSignedDate { get; set; }
        public string SocialSecurityNumber { get; set; }
    }

    public partial class PatientDetailsDto
    {
        public AddressDto Address1 { get; set; }
        public AddressDto Address2 { get; set; }
        public string Age { get; set; }
        /// <summary>
        /// Contacts and Pharmacies are Collection&lt;T&gt;, unlike the List&lt;T&gt; of
        /// PatientDemographicsDto; both stay null until set.
        /// </summary>
        public Collection<ContactPersonDto> Contacts { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public DominantHandDto DominantHand { get; set; }
        public string DriversLicenseNumber { get; set; }
        public string DriversLicenseState { get; set; }
        public string EmailAddress1 { get; set; }
        public string EmailAddress2 { get; set; }
        /// <summary>
        /// A sequence of EthnicityDto, so one patient can have several.
        /// </summary>
        public IEnumerable<EthnicityDto> Ethnicity { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public GenderDto Gender { get; set; }
        public Guid Id { get; set; }
        public InsuranceDto Insurance { get; set; }
        public InsuranceImageDto InsuranceImage { get; set; }
        public bool IsInvalid { get; set; }
        public LanguageDto Language { get; set; }
        public string LastName { get; set; }
        public MaritalStatusDto MaritalStatus { get; set; }
        public bool PendingMessage { get; set; }
        public Collection<PharmacyDto> Pharmacies { get; set; }
        /// <summary>
        /// Each phone number is a plain string paired with its own PhoneTypeDto member.
        /// </summary>
        public string PhoneNumber1 { get; set; }
        public PhoneTypeDto PhoneNumber1Type { get; set; }
        public string PhoneNumber2 { get; set; }
        public PhoneTypeDto PhoneNumber2Type { get; set; }
        public string PhoneNumber3 { get; set; }
        public PhoneTypeDto PhoneNumber3Type { get; set; }
        public string PhoneNumber4 { get; set; }
        public PhoneTypeDto PhoneNumber4Type { get; set; }
        public string PrimaryProviderName { get; set; }
        public string PrimaryProviderServiceSite { get; set; }
        public string PrimaryProviderServiceSiteAddress1 { get; set; }
        public string PrimaryProviderServiceSiteAddress2 { get; set; }
        public string PrimaryProviderServiceSiteLocation { get; set; }
        public string PrimaryProviderServiceSitePhoneNumber { get; set; }
        public RaceDto Race { get; set; }
        public string SocialSecurityNumber { get; set; }
    }

    public partial class PatientDto
    {
        /// <summary>
        /// Id is Guid? while PatientId is Guid; they are separate members and nothing here keeps
        /// them equal.
        /// </summary>
        public Guid? AccountId { get; set; }
        public string Age { get; set; }
        public string AppointmentStatus { get; set; }
        public DateTime BirthDate { get; set; }
        public string BirthGender { get; set; }
        public ConditionDto Condition { get; set; }
        public DateTime? DeathDate { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string Gender { get; set; }
        public string GenderAnsi { get; set; }
        public Guid? Id { get; set; }
        public string InsuranceCarrier { get; set; }
        public string InsurancePlan { get; set; }
        /// <summary>
        /// IsFemale and IsMale are independent flags beside the Gender text, so both can be false,
        /// and neither is computed from Gender here.
        /// </summary>
        public bool IsFemale { get; set; }
        public bool IsMale { get; set; }
        public string LastName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public string Name { get; set; }
        public Guid PatientId { get; set; }
        public int Phone1Number { get; set; }
        public string Phone1Type { get; set; }
        /// <summary>
        /// Image data is carried as a string beside PhotoId, the photo's Guid.
        /// </summary>
        public string PhotoBase64 { get; set; }
        public Guid PhotoId { get; set; }
        public Guid ProviderId { get; set; }
        public string SocialSecurityNumber { get; set; }
    }

    public partial class PatientEmVisitDto
    {
        public string ProviderName { get; set; }
        public DateTime? VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class PatientFeatureDto
    {
        public FileAttachmentConfigDto FileAttachmentConfig { get; set; }
        public Guid Id { get; set; }
        public ImmunizationsConfigDto ImmunizationsConfig { get; set; }
        public InsuranceConfigDto InsuranceConfig { get; set; }
        /// <summary>
        /// Nullable bool, so active, inactive and not stated are three distinct values.
        /// </summary>
        public bool? IsActive { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientInsuranceDto
    {
        public string Carrier { get; set; }
        /// <summary>
        /// Copays and in-network amounts are decimal?, so a missing amount stays null and is not
        /// confused with 0.
        /// </summary>
        public decimal? CopayOther { get; set; }
        public decimal? CopayPrimary { get; set; }
        public decimal? CopaySpecialist { get; set; }
        public DateTime? EligibilityDate { get; set; }
        public DateTime? EligibilityEffectiveDate { get; set; }
        public string EligibilityStatus { get; set; }
        public decimal? InNetworkDeductible { get; set; }
        public decimal? InNetworkRemaining { get; set; }
        public InsurancePlanDto Plan { get; set; }
        public InsuranceSubscriberDto Subscriber { get; set; }
    }

    public partial class PatientLoginDto
    {
        /// <summary>
        /// The three consent versions are int?, so null differs from a version of 0.
        /// </summary>
        public int? ChartConsentVersion { get; set; }
        public string Email1 { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string FirstName { get; set; }
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public bool IsMobileUser { get; set; }
        /// <summary>
        /// Independent flags; an account may be active and still need a new password.
        /// </summary>
        public bool IsNewPasswordRequired { get; set; }
        public bool IsPatient { get; set; }
        public string LastName { get; set; }
        public string Login { get; set; }
        public int? PracticeConsentVersion { get; set; }
        public int? ProductConsentVersion { get; set; }
        public DralanoUserType UserType { get; set; }
    }

    public partial class PatientMedicationDto
    {
        public bool CanSkipSigwriter { get; set; }
        public DateTime? Date { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// DiscontinueReasonId, RelPatientMedicationId and StopDate are nullable, while
        /// MedicationSigId is a non-nullable Guid.
        /// </summary>
        public Guid? DiscontinueReasonId { get; set; }
        public DrugDto Drug { get; set; }
        /// <summary>
        /// Drug class is given both as an int id and as a name.
        /// </summary>
        public int DrugClassId { get; set; }
        public string DrugClassName { get; set; }
        public string DrugName { get; set; }
        public bool IsActive { get; set; }
        public Guid MedicationSigId { get; set; }
        public Guid? RelPatientMedicationId { get; set; }
        public DateTime? StopDate { get; set; }
    }

    public partial class PatientMessageDto
    {
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
        public Guid MessageUid { get; set; }
        public string Urgency { get; set; }
        /// <summary>
        /// UrgencySortOrder is numeric beside the Urgency text, giving an order that does not
        /// depend on the wording.
        /// </summary>
        public int UrgencySortOrder { get; set; }
    }

    public partial class PatientPharmacyDto
    {
        public AddressDto Address { get; set; }
        /// <summary>
        /// Five phone members (Phone, Phone1 to Phone3 and PhoneNumber) and three ids (Id,
        /// PatientPharmacyUid, PharmacyId) are independent members.
        /// </summary>
        public int DisplayOrder { get; set; }
        public Guid Id { get; set; }
        public bool Inactive { get; set; }
        public bool IsMailOrder { get; set; }
        /// <summary>
        /// IsPreferredPharmacy and SelectedPharmacy are separate flags, so both can be true or both
        /// false for one pharmacy.
        /// </summary>
        public bool IsPreferredPharmacy { get; set; }
        public MasterPharmacyDto MasterPharmacy { get; set; }
        public string Name { get; set; }
        public Guid PatientPharmacyUid { get; set; }
        public Guid PharmacyId { get; set; }
        public PhoneNumberDto Phone { get; set; }
        public PhoneNumberDto Phone1 { get; set; }
        public PhoneNumberDto Phone2 { get; set; }
        public PhoneNumberDto Phone3 { get; set; }
        public PhoneNumberDto PhoneNumber { get; set; }
        public bool SelectedPharmacy { get; set; }
    }

    public partial class PatientPortalMessageCriteriaDto
    {
        public Guid MessageSubTypeId { get; set; }
        /// <summary>
        /// An int that reads 0 when unset.
        /// </summary>
        public int NumberOfMessages { get; set; }
        /// <summary>
        /// The search and sort fields are plain strings, so nothing in the type limits them to the
        /// NewOldMessage or SendReceivedMessage constants.
        /// </summary>
        public string SearchNewOldMessages { get; set; }
        public string SearchSendReceivedMessages { get; set; }
        public string SortDirection { get; set; }
    }

    public partial class PatientPortalMessageDto
    {
        public DateTime CreateDateTime { get; set; }
        public Guid FromId { get; set; }
        public bool FromIsPerson { get; set; }
        public string FromName { get; set; }
        /// <summary>
        /// Null when no portal read date is recorded.
        /// </summary>
        public DateTime? LastReadByPortalDate { get; set; }
        public string MessageBodyText { get; set; }
        public string MessageHeaderText { get; set; }
        public Guid MessageId { get; set; }
        public Guid MessageSubTypeId { get; set; }
        public string MessageSubTypeText { get; set; }
        public Guid MessageTypeId { get; set; }
        public string MessageTypeText { get; set; }
        public Guid MessageUrgencyId { get; set; }
        public string MessageUrgencyText { get; set; }
        /// <summary>
        /// Non-nullable, so it reads Guid.Empty when unset.
        /// </summary>
        public Guid ParentMessageId { get; set; }
        public Guid PersonId { get; set; }
        /// <summary>
        /// SentDate and SentTime are strings kept beside SentDateTime; this type does not derive
        /// them from it.
        /// </summary>
        public string SentDate { get; set; }
        public DateTime SentDateTime { get; set; }
        public string SentTime { get; set; }
        public Guid ToId { get; set; }
        public bool ToIsPerson { get; set; }
        public string ToName { get; set; }
    }

    public partial class PatientProblemDiagnosisDto
    {
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public Guid DiseaseId { get; set; }
        public int DisplayOrder { get; set; }
        public string Duration { get; set; }
        public string Icd10Code { get; set; }
        public string Icd9Code { get; set; }
        public bool IsActive { get; set; }
        public bool IsProblem { get; set; }
        public Guid ItemId { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// The onset fields are strings except OnsetTimeFrameId, so the dates and values here are
        /// not parsed or checked.
        /// </summary>
        public string OnsetTimeFrameAnswer { get; set; }
        public string OnsetTimeFrameDate { get; set; }
        public Guid OnsetTimeFrameId { get; set; }
        public string OnsetTimeFrameValue { get; set; }
        /// <summary>
        /// ItemId, DiseaseId, Uid and VisitId are four distinct Guids.
        /// </summary>
        public Guid Uid { get; set; }
        public Guid VisitId { get; set; }
        public bool VisitIsCompleted { get; set; }
        /// <summary>
        /// VisitTypeId is nullable while VisitId is not.
        /// </summary>
        public Guid? VisitTypeId { get; set; }
    }

    public partial class PatientProcedureDiagnosisDto
    {
        public string Description { get; set; }
        /// <summary>
        /// Four independent flags; none is derived from another or from VisitDate here.
        /// </summary>
        public bool GenerateObservationOrder { get; set; }
        public bool IsEM { get; set; }
        public bool IsPerformed { get; set; }
        public bool IsVisitCompleted { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public DateTime VisitDate { get; set; }
        public Guid? VisitTypeId { get; set; }
    }

    public partial class PatientProgramDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientRemarkDto
    {
        public string CreatedByName { get; set; }
        /// <summary>
        /// CreatedDate is non-nullable; CreatedByName is a name string, not an id.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string Message { get; set; }
    }

    public partial class PatientRxRefillDto
    {
        /// <summary>
        /// PatientRxRefillDto holds a List of medications, while PatientRxRefillRequestDto holds an
        /// IEnumerable of the same type along with CreatedById and Reason.
        /// </summary>
        public List<PatientRxRefillMedicationDto> Medications { get; set; }
        public Guid PatientId { get; set; }
        public Guid RequestedPharmacyId { get; set; }
    }

    public partial class PatientRxRefillMedicationDto
    {
        public string DrugName { get; set; }
        public DateTime? EndDate { get; set; }
        public string Instructions { get; set; }
        public bool IsActive { get; set; }
        public bool IsDiscontinued { get; set; }
        public Guid MedicationSIGUid { get; set; }
        public Guid? ProviderId { get; set; }
        public bool RefillRequestPending { get; set; }
        public Guid RelPatientMedicationId { get; set; }
        public DateTime? StartDate { get; set; }
        public Guid? VisitId { get; set; }
        /// <summary>
        /// Nullable bool beside the nullable VisitId, so both can be null together.
        /// </summary>
        public bool? VisitIsCompleted { get; set; }
        public Guid? VisitTypeId { get; set; }
    }

    public partial class PatientRxRefillRequestDto
    {
        public Guid CreatedById { get; set; }
        public IEnumerable<PatientRxRefillMedicationDto> Medications { get; set; }
        public Guid PatientId { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// A non-nullable Guid on both refill shapes, reading Guid.Empty when unset.
        /// </summary>
        public Guid RequestedPharmacyId { get; set; }
    }

    public partial class PatientSearchDto
    {
        public DateTime? BirthDate { get; set; }
        public string City { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Every criterion is optional text except IncludeInactive, which is false unless set, and
        /// BirthDate, which is nullable.
        /// </summary>
        public bool IncludeInactive { get; set; }
        public string LastName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public string MiddleName { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string SocialSecuritySerialNumber { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public partial class PatientViewVisitFilterDto
    {
        /// <summary>
        /// CheckInDate is nullable while StartDateTime and VisitDate are not.
        /// </summary>
        public DateTime? CheckInDate { get; set; }
        public string Provider { get; set; }
        public string Reason { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime VisitDate { get; set; }
        public string VisitType { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class PatientVisitDiagnosisDto
    {
        public int DisplayOrder { get; set; }
        public Guid Id { get; set; }
        public bool IsDelete { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientVisitDto
    {
        public Guid ClinicalNoteTypeId { get; set; }
        public string ClinicalNoteTypeName { get; set; }
        public DateTime? CompletedDate { get; set; }
        public DateTime Date { get; set; }
        public List<string> Diagnosis { get; set; }
        public bool IsCompleted { get; set; }
        public string Provider { get; set; }
        public Guid ServiceSiteId { get; set; }
        public string ServiceSiteName { get; set; }
        public Guid VisitId { get; set; }
        public Guid VisitTypeId { get; set; }
        public string VisitTypeName { get; set; }
    }

    public partial class PatientVisitSummaryContentDto
    {
        public Guid PatientId { get; set; }
        public Guid VisitId { get; set; }
        /// <summary>
        /// Raw bytes of the summary content, tied to its patient and visit by the two Guids.
        /// </summary>
        public byte[] VisitSummaryContent { get; set; }
    }

    public partial class PatientVisitSummaryDto
    {
        public IEnumerable<PatientViewVisitFilterDto> VisitFilter { get; set; }
    }

    public partial class PatienteRxElgibilityDto
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string AlternativesId { get; set; }
        public string Bin { get; set; }
        public string CardholderId { get; set; }
        public string CardholderName { get; set; }
        public string City { get; set; }
        public string CopayId { get; set; }
        public string CoverageId { get; set; }
        /// <summary>
        /// DOB is a string while EffectiveDate, EligibilityDate, ExpirationDate and
        /// LastDownloadedDate are DateTime?.
        /// </summary>
        public string DOB { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? EligibilityDate { get; set; }
        /// <summary>
        /// Items use PatienteRxElgibilityItemDto from the imported Commands namespace.
        /// </summary>
        public PatienteRxElgibilityItemDto[] EligibilityItems { get; set; }
        public DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// The formulary organization ids are each Guid? and independent of one another.
        /// </summary>
        public Guid? FormularyCopayOrgUid { get; set; }
        public Guid? FormularyCoverageOrgUid { get; set; }
        public string FormularyId { get; set; }
        public Guid? FormularyOrgUid { get; set; }
        public Guid? ForumlaryAlternativesOrgUid { get; set; }
        public string Gender { get; set; }
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// HasCoverage, IsExpired, IsMainAccountEligibility, MailOrderEligibility and
        /// PharmacyEligibility are independent flags, false unless set.
        /// </summary>
        public bool HasCoverage { get; set; }
        public string HealthPlanId { get; set; }
        public string HealthPlanName { get; set; }
        public string InsuranceType { get; set; }
        public string InterchangeControlNumber { get; set; }
        public bool IsExpired { get; set; }
        public bool IsMainAccountEligibility { get; set; }
        public DateTime? LastDownloadedDate { get; set; }
        public bool MailOrderEligibility { get; set; }
        public string MaintenanceReason { get; set; }
        public string MaintenanceType { get; set; }
        /// <summary>
        /// A string, as on the items, so no numeric amount is kept here.
        /// </summary>
        public string MonetaryAmount { get; set; }
        public string Name { get; set; }
        public Guid PatientUid { get; set; }
        public Guid PatienteRxElgibilityUid { get; set; }
        public string Payor { get; set; }
        public string PayorId { get; set; }
        public string Pcn { get; set; }
        public bool PharmacyEligibility { get; set; }
        public string State { get; set; }
        public string SubscriberFirstName { get; set; }
        public string SubscriberId { get; set; }
        public string SubscriberLastName { get; set; }
        public string SubscriberMiddleName { get; set; }
        public string SubscriberPrefix { get; set; }
        public string SubscriberSuffix { get; set; }
        public string Zip { get; set; }
    }

    public static class SendReceivedMessage
    {
        /// <summary>
        /// Const strings like NewOldMessage, copied into compiled callers; Both appears in the two
        /// classes with the same text.
        /// </summary>
        public const string Both = "Both";
        public const string Received = "Received";
        public const string Sent = "Sent";
    }

    public partial class TemplateGenerationException : global::System.Exception
    {
        /// <summary>
        /// Only a message constructor is declared, so an instance carries text and no inner
        /// exception.
        /// </summary>
        public TemplateGenerationException(string message) : base(message)
        {
        }
    }

    public partial class UpdatePatientPhotoDto
    {
        public string Extension { get; set; }
        public string FileName { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Image is a string here where UpdatePatientPhotoCommand carries ImageBytes; the other
        /// three members match.
        /// </summary>
        public string Image { get; set; }
    }

    public partial class VaccineDto
    {
        public Guid Id { get; set; }
        public IEnumerable<VaccineTypeDto> Immunizations { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A plain int count that reads 0 when unset and is independent of how many Immunizations
        /// are listed.
        /// </summary>
        public int RoutineDoses { get; set; }
    }
}
