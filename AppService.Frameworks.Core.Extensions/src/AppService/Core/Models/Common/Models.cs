/*
 * Shared DTOs for accounts, addresses, cases, pharmacies, providers, phones, service sites and
 * small lookups, several of which nest others. A case holds its account, case type and phase; a
 * phase holds its case type and time type; pharmacies hold address, phone and clearinghouse
 * objects. Nested objects sit beside flattened ids or flags about them, and nothing here keeps the
 * two in step. ProviderDto is the base of the clinical summary CareTeamDto.
 */
using System;
using AppService.Core.Models.EPCS;
using AppService.Core.Security;

namespace AppService.Core.Models.Common
{
    public partial class AccountDto
    {
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public bool IsMain { get; set; }
        public string Name { get; set; }
    }

    public partial class AddressDto
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public partial class AssemblyVersionDto
    {
    }

    public partial class CaseTypeDto
    {
        public bool DisplayAlerts { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class CaseTypePhaseDto
    {
        public CaseTypeDto CaseType { get; set; }
        /// <summary>
        /// Duration and PhaseNumber are plain ints that read 0 when never set. TimeType gives the
        /// phase's time type as a full object rather than an id.
        /// </summary>
        public int Duration { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int PhaseNumber { get; set; }
        public TimeTypeDto TimeType { get; set; }
    }

    public partial class ConditionDto
    {
        public string Color { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class DiseaseDto
    {
        public Guid Id { get; set; }
        public bool IsFamilyDisease { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// SnomedConceptId is a string, like the code fields of the clinical summary DTOs.
        /// </summary>
        public string SnomedConceptId { get; set; }
    }

    public partial class EpcsSignatureDto
    {
        public string LoggedOnUserDomain { get; set; }
        public string LoggedOnUserName { get; set; }
        public string LoggedOnUserWorkstation { get; set; }
        public string OtpPassword { get; set; }
        public string OtpPinCode { get; set; }
        /// <summary>
        /// PinType is the PinTypeEnum from the imported Security namespace, and the OTP and USB
        /// credential fields are separate strings beside it.
        /// </summary>
        public PinTypeEnum PinType { get; set; }
        public string UsbPassword { get; set; }
    }

    public partial class FinancialCenterDto
    {
        /// <summary>
        /// Only Id is declared here. Name is added by a second partial declaration of this class in
        /// the list lookup models.
        /// </summary>
        public Guid Id { get; set; }
    }

    public partial class HistorianDto
    {
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class MasterPharmacyDto
    {
        public AddressDto Address { get; set; }
        public bool ConfiguredForEPrescribing { get; set; }
        public string CrossStreet { get; set; }
        public string Email { get; set; }
        public Guid Id { get; set; }
        public bool Inactive { get; set; }
        public bool IsEpcsPharmacy { get; set; }
        public bool IsFaxOnly { get; set; }
        public bool IsMailOrder { get; set; }
        public bool MailOrderEnabled { get; set; }
        public string NPI { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// PharmacyClearinghouse is a nested object. PharmacyClearinghouseUid,
        /// PharmacyClearinghouseInactive and PharmacyClearinghouseInactivateFaxOnly repeat facts
        /// about it as flat values, and setting one does not change the others.
        /// </summary>
        public PharmacyClearinghouseDto PharmacyClearinghouse { get; set; }
        public bool PharmacyClearinghouseInactivateFaxOnly { get; set; }
        public bool PharmacyClearinghouseInactive { get; set; }
        public Guid? PharmacyClearinghouseUid { get; set; }
        public PhoneNumberDto Phone1 { get; set; }
        public PhoneNumberDto Phone2 { get; set; }
        public PhoneNumberDto Phone3 { get; set; }
        /// <summary>
        /// ServiceLevelCode is nullable, so it can be absent. SigDirectionsMaxLength is a plain int
        /// that reads 0 when never set.
        /// </summary>
        public int? ServiceLevelCode { get; set; }
        public int SigDirectionsMaxLength { get; set; }
    }

    public partial class MessageSubTypeDto
    {
        public bool Enabled { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// MessageTypeId has the same Guid type as MessageTypeDto.Id, so a subtype can be grouped
        /// under its message type.
        /// </summary>
        public Guid MessageTypeId { get; set; }
        public string Name { get; set; }
        public string Reason { get; set; }
        public bool SystemMessage { get; set; }
    }

    public partial class MessageTypeDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class ObservationItemDto
    {
        public Guid Id { get; set; }
        public string Measurement { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientCaseDto
    {
        public AccountDto Account { get; set; }
        public string AuthorizationCode { get; set; }
        public DateTime? AuthorizationExpirationDate { get; set; }
        public CaseTypeDto CaseType { get; set; }
        public CaseTypePhaseDto CaseTypePhase { get; set; }
        public DateTime? EndDate { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Visit counts are shorts, so they hold values up to 32767. Nothing in this class keeps
        /// RemainingVisitCount at or below InitialVisitCount.
        /// </summary>
        public short InitialVisitCount { get; set; }
        public string Name { get; set; }
        public Guid PatientId { get; set; }
        public DateTime? ReferringDate { get; set; }
        /// <summary>
        /// Referring and supervising provider ids are nullable, so a case can have neither.
        /// </summary>
        public Guid? ReferringProviderId { get; set; }
        public short RemainingVisitCount { get; set; }
        public DateTime? StartDate { get; set; }
        public Guid? SupervisingProviderId { get; set; }
    }

    public partial class PharmacyClearinghouseDto
    {
        public string AssemblyQualifiedName { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public bool Inactive { get; set; }
        public string Name { get; set; }
        public bool TestMode { get; set; }
    }

    public partial class PharmacyDto
    {
        public AddressDto Address { get; set; }
        public Guid Id { get; set; }
        public bool Inactive { get; set; }
        public bool IsMailOrder { get; set; }
        public MasterPharmacyDto MasterPharmacy { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Id, PharmacyId and PharmacyUid are three separate Guids, and Phone sits beside Phone1 to
        /// Phone3. MasterPharmacy nests the full MasterPharmacyDto.
        /// </summary>
        public Guid PharmacyId { get; set; }
        public Guid PharmacyUid { get; set; }
        public PhoneNumberDto Phone { get; set; }
        public PhoneNumberDto Phone1 { get; set; }
        public PhoneNumberDto Phone2 { get; set; }
        public PhoneNumberDto Phone3 { get; set; }
        public bool SelectedPharmacy { get; set; }
    }

    public partial class PhoneNumberDto
    {
        public string PhoneNumber { get; set; }
        /// <summary>
        /// PhoneTypeId and PhoneTypeNameUid are both nullable Guids beside the PhoneTypeName text.
        /// </summary>
        public Guid? PhoneTypeId { get; set; }
        public string PhoneTypeName { get; set; }
        public Guid? PhoneTypeNameUid { get; set; }
    }

    public partial class ProviderDto
    {
        public string Description { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// CareTeamDto inherits Id and the names, so members added here also appear on care team
        /// entries.
        /// </summary>
        public Guid Id { get; set; }
        public bool IsLicensedForAMBI { get; set; }
        public string LastName { get; set; }
        public ProviderLicense ProviderLicense { get; set; }
        public string SpecialityName { get; set; }
    }

    public partial class RecallTypeDto
    {
        public bool Cds { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class RelPatientProgramDto
    {
        /// <summary>
        /// Both dates are nullable, so a program link can be open at either end.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public Guid ListPatientProgramId { get; set; }
        public Guid PatientId { get; set; }
        public Guid RelPatientProgramId { get; set; }
    }

    public partial class ServiceSiteDto
    {
        public string Address { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// FinancialCenterId is a plain Guid here but nullable on CareTeamDto.
        /// </summary>
        public Guid FinancialCenterId { get; set; }
        public Guid Id { get; set; }
        public bool InternalSite { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
    }

    /// <summary>A time frame answer: the time frame (ListTimeFrame) and the value typed into its blank.</summary>
    public partial class TimeFrameInputDto
    {
        public Guid TimeFrameId { get; set; }
        public string Value { get; set; }
    }

    public partial class TimeFrameTypeDto
    {
        public string Answer { get; set; }
        /// <summary>
        /// Date is a string, not a DateTime, so no date parsing or checking happens in this type.
        /// The device DTOs use this type for their active and inactive dates.
        /// </summary>
        public string Date { get; set; }
        public Guid Id { get; set; }
        public string Value { get; set; }
    }

    public partial class TimeTypeDto
    {
        /// <summary>
        /// DisplayOrder orders time types. ExternalId is a string id kept next to the Guid Id.
        /// </summary>
        public int DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class VisitTypeDto
    {
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
