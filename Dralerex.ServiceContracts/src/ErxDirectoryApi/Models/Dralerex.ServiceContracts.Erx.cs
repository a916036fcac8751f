/*
 * Defines the data contracts of a directory API: prescriber and organization records, a prescriber
 * registration request, a generic registration outcome, EPCS logical access messages, and search
 * requests built on a shared SearchRequest base. Data annotation attributes declare length and
 * required limits, which take effect only when a caller runs DataAnnotations validation; they do
 * not trim or reject values on assignment. PrescriberRegistration adds cross-field rules through
 * IValidatableObject, driven by its Intents flags. Apart from that, the only logic is the
 * RegistrationResult constructor, which stamps a status, description and UTC time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    /// <summary>
    /// Flat prescriber record with six alternate phone slots, each paired with a nullable phone
    /// type ID; MaxLength limits hold only when the object is validated. Required on a non-nullable
    /// int is always satisfied, because an unset value of 0 still counts as present.
    /// </summary>
    public class Prescriber
    {

        /// <summary>
        /// ReadOnly(true) is metadata for tools and binders only; the setter stays public, so code
        /// can still assign ID.
        /// </summary>
        [ReadOnly(true)]
        public int ID { get; set; }
        [Required]
        public int CustomerID { get; set; }

        [Required]
        public int OrganizationID { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }

        [MaxLength(50)]
        public string ExternalLocationID { get; set; }
        [MaxLength(13)]
        public string SPI { get; set; }
        [MaxLength(10)]
        public string NPI { get; set; }
        /// <summary>
        /// IsEPCSAllowed is a plain bool that defaults to false, while EPCSStatus is nullable and
        /// can stay null independently of it.
        /// </summary>
        public bool IsEPCSAllowed { get; set; }
        public DrFirstPrescriberStatus? EPCSStatus { get; set; }

        /// <summary>
        /// ServiceLevel is a non-nullable enum here, so Required cannot fail on it; an unset value
        /// is the enum's default.
        /// </summary>
        [Required]
        public ServiceLevel ServiceLevel { get; set; }

        [MaxLength(25)]
        public string DEA { get; set; }

        [MaxLength(35)]
        [Required]
        public string FirstName { get; set; }

        [MaxLength(35)]
        [Required]
        public string LastName { get; set; }

        [MaxLength(35)]
        public string MiddleName { get; set; }

        [MaxLength(10)]
        public string PrefixName { get; set; }

        [MaxLength(10)]
        public string SuffixName { get; set; }

        [MaxLength(40)]
        public string AddressLine1 { get; set; }

        [MaxLength(35)]
        public string AddressLine2 { get; set; }

        [MaxLength(35)]
        public string City { get; set; }

        [MaxLength(2)]
        public string State { get; set; }

        [MaxLength(11)]
        public string Zip { get; set; }

        [MaxLength(25)]
        public string PhonePrimary { get; set; }

        [MaxLength(25)]
        public string Fax { get; set; }

        [MaxLength(80)]
        public string Email { get; set; }
        /// <summary>
        /// Allows 255 characters, far longer than Email's 80.
        /// </summary>
        [MaxLength(255)]
        public string DexDirectAddress { get; set; }


        [MaxLength(25)]
        public string PhoneAlt1 { get; set; }

        /// <summary>
        /// Pairs with PhoneAlt1; each PhoneAltN slot has a matching AltNPhoneTypeID, and each type
        /// ID may be null even when its number is set.
        /// </summary>
        public int? Alt1PhoneTypeID { get; set; }

        [MaxLength(25)]
        public string PhoneAlt2 { get; set; }

        public int? Alt2PhoneTypeID { get; set; }

        [MaxLength(25)]
        public string PhoneAlt3 { get; set; }

        public int? Alt3PhoneTypeID { get; set; }

        [MaxLength(25)]
        public string PhoneAlt4 { get; set; }

        public int? Alt4PhoneTypeID { get; set; }


        [MaxLength(25)]
        public string PhoneAlt5 { get; set; }

        public int? Alt5PhoneTypeID { get; set; }

        [MaxLength(25)]
        public string PhoneAlt6 { get; set; }

        public int? Alt6PhoneTypeID { get; set; }

        [MaxLength(30)]
        public string MedicalLicenseNumber { get; set; }
        [MaxLength(2)]
        public string MedicalLicenseState { get; set; }
        public LoaLevel? LoaLevel { get; set; }
        public DateTimeOffset? IdpInviteDate { get; set; }
        public InfinIDStatus? InfinIDStatus { get; set; }
        public DateTimeOffset? DateDeleted { get; set; }
        public bool IsSMSDisabled { get; set; }


    }
    /// <summary>
    /// Bare identity record of a prescriber; it carries no annotations, so no length or presence
    /// rules apply to its string fields.
    /// </summary>
    public class PrescriberIdentity
    {
        public string ProviderId { get; set; }
        public string SPI { get; set; }
        public string NPI { get; set; }
        public string Organization_Name { get; set; }
        public string Organization_Id { get; set; }
    }

    /// <summary>
    /// Registration or update request for a prescriber; attribute rules cover single fields, and
    /// Validate adds rules that combine fields and depend on which Intents flags are set.
    /// </summary>
    public class PrescriberRegistration : IValidatableObject
    {
        public int Id { get; set; }

        [Required]
        public int CustomerID { get; set; }

        /// <summary>
        /// Not Required; Validate treats 0 as missing and then needs OrganizationExternalID or
        /// ExternalLocationID instead.
        /// </summary>
        public int OrganizationID { get; set; }
        public string OrganizationExternalID { get; set; }
        public string OrganizationName { get; set; }

        /// <summary>
        /// Nullable here, unlike Prescriber.ServiceLevel, so a request can leave the service level
        /// unspecified.
        /// </summary>
        public ServiceLevel? ServiceLevel { get; set; }

        public DateTime? SurescriptsActiveStartTime { get; set; }
        public DateTime? SurescriptsActiveEndTime { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }

        [MaxLength(50)]
        public string ExternalLocationID { get; set; }
        [MaxLength(25)]
        public string DEANumber { get; set; }
        public string NCPDPID { get; set; }

        [MaxLength(10)]
        public string NPI { get; set; }

        [MaxLength(13)]
        public string SPI { get; set; }

        public string StateLicenseNumber { get; set; }

        [MaxLength(35)]
        [Required]
        public string LastName { get; set; }

        [MaxLength(35)]
        [Required]
        public string FirstName { get; set; }

        [MaxLength(35)]
        public string MiddleName { get; set; }

        [MaxLength(10)]
        public string Suffix { get; set; }

        [MaxLength(10)]
        public string Prefix { get; set; }

        [MaxLength(40)]
        [Required]
        public string AddressLine1 { get; set; }

        [MaxLength(35)]
        public string AddressLine2 { get; set; }

        [MaxLength(35)]
        [Required]
        public string City { get; set; }

        [Required]
        public StateAbbr State { get; set; } = StateAbbr.OH;

        [MaxLength(11)]
        [Required]
        public string ZipCode { get; set; }

        [MaxLength(80)]
        [EmailAddress]
        public string Email { get; set; }

        [MaxLength(255)]
        [EmailAddress]
        public string DexDirectAddress { get; set; }




        /// <summary>
        /// Phones come as a list here rather than the numbered slots used by Prescriber; the list
        /// may be null.
        /// </summary>
        public IList<Phone> PhoneNumbers { get; set; }

        /// <summary>
        /// Read bitwise in Validate, so several intents can be combined in one request and each
        /// combination is checked separately.
        /// </summary>
        public PrescriberRegistrationIntents Intents { get; set; }

        public Gender Gender { get; set; }

        /// <summary>
        /// Held as a string; no date format is checked in this class.
        /// </summary>
        public string Dateofbirth { get; set; }

        public DrFirstPrescriberInformation DrFirstPrescriberInformation { get; set; }

        [MaxLength(30)]
        public string MedicalLicenseNumber { get; set; }

        [MaxLength(2)]
        public string MedicalLicenseState { get; set; }

        public LoaLevel? LoaLevel { get; set; }
        public DateTimeOffset? IdpInviteDate { get; set; }
        public InfinIDStatus? InfinIDStatus { get; set; }

        /// <summary>
        /// Runs lazily as an iterator and yields every broken rule instead of stopping at the
        /// first. For example, NewEPCSInvite with empty NPI and Email yields two results, one
        /// tagged "NPI" and one tagged "Email". Results built without member names are reported at
        /// object level. When called through the DataAnnotations Validator, this method runs only
        /// after the attribute checks pass.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Fails only when all three are absent. For example, OrganizationID 0,
            // OrganizationExternalID null and ExternalLocationID "" gives the error, while
            // OrganizationID 7 alone passes. The check uses ExternalLocationID, not ExternalID.
            if (OrganizationID == 0 && string.IsNullOrEmpty(OrganizationExternalID) && string.IsNullOrEmpty(ExternalLocationID))
                yield return new ValidationResult("Organization or OrganizationExternalID or ExternalLocationID is required.");

            // The mask test matches whenever the NewEPCSInvite bits are present, whatever other
            // flags are also set.
            if ((Intents & PrescriberRegistrationIntents.NewEPCSInvite) == PrescriberRegistrationIntents.NewEPCSInvite)
            {
                // A new EPCS invite and an EPCS grant update are mutually exclusive in one
                // request.
                if ((Intents & PrescriberRegistrationIntents.UpdateEPCSGrant) == PrescriberRegistrationIntents.UpdateEPCSGrant)
                    yield return new ValidationResult("Update EPCS Grant and new EPCS Invite cannot be part of single intent.");
                if (string.IsNullOrEmpty(NPI))
                    yield return new ValidationResult("NPI is required for EPCS.", new[] { "NPI" });
                if (string.IsNullOrEmpty(Email))
                    yield return new ValidationResult("Email is required for EPCS.", new[] { "Email" });
            }
            // An IDP invite needs four fields; each missing one yields its own result, so up to
            // four errors come from this block.
            if ((Intents & PrescriberRegistrationIntents.NewIdpInvite) == PrescriberRegistrationIntents.NewIdpInvite)
            {
                if (string.IsNullOrEmpty(NPI))
                    yield return new ValidationResult("NPI is required for IDP.", new[] { "NPI" });
                if (string.IsNullOrEmpty(Email))
                    yield return new ValidationResult("Email is required for IDP.", new[] { "Email" });
                if (string.IsNullOrEmpty(MedicalLicenseNumber))
                    yield return new ValidationResult("Medical License Number is required for IDP.", new[] { "MedicalLicenseNumber" });
                if (string.IsNullOrEmpty(MedicalLicenseState))
                    yield return new ValidationResult("Medical License State is required for IDP.", new[] { "MedicalLicenseState" });

            }
            // A new registration needs NPI and may not be combined with an IDP invite or with an
            // update registration.
            if ((Intents & PrescriberRegistrationIntents.NewSurescriptsRegistration) == PrescriberRegistrationIntents.NewSurescriptsRegistration)
            {
                if (string.IsNullOrEmpty(NPI))
                    yield return new ValidationResult("NPI is required to call new surescripts registration.", new[] { "NPI" });
                if ((Intents & PrescriberRegistrationIntents.NewIdpInvite) == PrescriberRegistrationIntents.NewIdpInvite)
                    yield return new ValidationResult("New registration and IDP cannot be part of single intent.");
                if ((Intents & PrescriberRegistrationIntents.UpdateSurescriptsRegistration) == PrescriberRegistrationIntents.UpdateSurescriptsRegistration)
                    yield return new ValidationResult("New registration and update registration cannot be part of single intent.");
            }
            // When both new and update registration flags are set, the same conflict message is
            // yielded twice, once from the previous block and once here.
            if ((Intents & PrescriberRegistrationIntents.UpdateSurescriptsRegistration) == PrescriberRegistrationIntents.UpdateSurescriptsRegistration)
            {
                if ((Intents & PrescriberRegistrationIntents.NewSurescriptsRegistration) == PrescriberRegistrationIntents.NewSurescriptsRegistration)
                    yield return new ValidationResult("New registration and update registration cannot be part of single intent.");
                if (string.IsNullOrEmpty(NPI))
                    yield return new ValidationResult("NPI is required to call update registration.", new[] { "NPI" });
                // Unlike the NPI checks, this result names no member, so it shows as an
                // object-level error.
                if (string.IsNullOrEmpty(SPI))
                    yield return new ValidationResult("SPI is required to call update surescripts registration.");

            }



        }

        /// <summary>
        /// Nullable, unlike Prescriber.IsSMSDisabled, so a request can carry true, false or no
        /// value.
        /// </summary>
        public bool? IsSMSDisabled { get; set; }
    }

    /// <summary>
    /// Generic outcome of a registration call, carrying the affected Item plus status, counts and
    /// error details. ErrorList and EpcsErrors stay null until assigned, and Identity and RowCount
    /// start at 0.
    /// </summary>
    public class RegistrationResult<T>
    {
        public T Item { get; set; }
        public int Identity { get; set; }
        public int RowCount { get; set; }
        public RegistrationStatus RegistrationStatus { get; set; }
        public string Description { get; set; }
        public List<string> ErrorList { get; set; }
        public List<EpcsError> EpcsErrors { get; set; }
        public DateTime StatusDate { get; set; }

        /// <summary>
        /// With no arguments the result starts as Error with an empty description, so callers must
        /// set the status explicitly to report success. StatusDate records the UTC time of
        /// construction, not of any later status change.
        /// </summary>
        public RegistrationResult(RegistrationStatus status = RegistrationStatus.Error, string description = "")
        {
            this.RegistrationStatus = status;
            Description = description;
            StatusDate = DateTime.UtcNow;
        }

    }
    // Model defining Organization to be created/fetched
    public class SurescriptsOrganization
    {

        /// <summary>
        /// Metadata only, as in Prescriber; the setter remains public.
        /// </summary>
        [ReadOnly(true)]
        public int ID { get; set; }

        [MaxLength(100)]
        public string Name { get; set; }

        [MaxLength(40)]
        public string Address1 { get; set; }

        [MaxLength(40)]
        public string Address2 { get; set; }

        [MaxLength(35)]
        public string City { get; set; }

        [MaxLength(2)]
        public string State { get; set; }

        [MaxLength(11)]
        public string Zip { get; set; }

        [MaxLength(2)]
        public string Country { get; set; }


        [MaxLength(25)]
        public string PhonePrimary { get; set; }


        [MaxLength(25)]
        public string Fax { get; set; }


        [MaxLength(25)]
        public string PhoneAlt1 { get; set; }

        /// <summary>
        /// Each qualifier is at most 3 characters and belongs to the alternate phone with the same
        /// number.
        /// </summary>
        [MaxLength(3)]
        public string PhoneAlt1Qualifier { get; set; }

        [MaxLength(25)]
        public string PhoneAlt2 { get; set; }

        [MaxLength(3)]
        public string PhoneAlt2Qualifier { get; set; }

        [MaxLength(25)]
        public string PhoneAlt3 { get; set; }

        [MaxLength(3)]
        public string PhoneAlt3Qualifier { get; set; }

        [MaxLength(25)]
        public string PhoneAlt4 { get; set; }

        [MaxLength(3)]
        public string PhoneAlt4Qualifier { get; set; }

        [MaxLength(25)]
        public string PhoneAlt5 { get; set; }

        [MaxLength(3)]
        public string PhoneAlt5Qualifier { get; set; }

        [MaxLength(25)]
        public string PhoneAlt6 { get; set; }

        [MaxLength(3)]
        public string PhoneAlt6Qualifier { get; set; }


        [MaxLength(80)]
        public string Email { get; set; }

        /// <summary>
        /// Uses DateTimeOffset, while PrescriberRegistration's Surescripts times are DateTime
        /// without an offset.
        /// </summary>
        public DateTimeOffset? ActiveStartTime { get; set; }
        public DateTimeOffset? ActiveEndTime { get; set; }


        public ServiceLevel? ServiceLevel { get; set; }

        public DateTimeOffset? LastModifiedDate { get; set; }


        [MaxLength(35)]
        public string CrossStreet { get; set; }

        /// <summary>
        /// The fields from NPI onward carry no length limits in this class.
        /// </summary>
        public string NPI { get; set; }
        public SpecialtyType? Specialty { get; set; }
        public string StateLicenseNumber { get; set; }
        public string MedicareNumber { get; set; }
        public string MedicaidNumber { get; set; }
        public string PayerID { get; set; }
        public string DEANumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string DirectAddress { get; set; }
        public string OrganizationType { get; set; }
        public string OrganizationID { get; set; }
        public string ParentOrganizationID { get; set; }


        public string Version { get; set; }




        public SurescriptsAccount? Account { get; set; }

    }

    /// <summary>
    /// Prescriber record in a second, fuller shape: every alternate phone has a number, an
    /// extension and a qualifier, and more fields are Required than in Prescriber.
    /// </summary>
    public class SurescriptsPrescriber
    {

        [Required]
        [MaxLength(13)]
        public string SPI { get; set; }

        [MaxLength(25)]
        public string DEA { get; set; }


        [MaxLength(25)]
        public string StateLicenseNumber { get; set; }

        [MaxLength(10)]
        public string Specialty { get; set; }

        [MaxLength(10)]
        public string PrefixName { get; set; }

        [Required]
        [MaxLength(35)]
        public string LastName { get; set; }

        [Required]
        [MaxLength(35)]
        public string FirstName { get; set; }

        [MaxLength(35)]
        public string MiddleName { get; set; }

        [MaxLength(10)]
        public string SuffixName { get; set; }

        [MaxLength(35)]
        public string ClinicName { get; set; }

        [Required]
        [MaxLength(40)]
        public string AddressLine1 { get; set; }

        [MaxLength(35)]
        public string AddressLine2 { get; set; }

        [Required]
        [MaxLength(35)]
        public string City { get; set; }

        [Required]
        [MaxLength(2)]
        public string State { get; set; }

        [Required]
        [MaxLength(11)]
        public string Zip { get; set; }

        [Required]
        [MaxLength(2)]
        public string Country { get; set; }


        [Required]
        [MaxLength(25)]
        public string PhonePrimary { get; set; }

        [MaxLength(10)]
        public string PhonePrimaryExtension { get; set; }


        [Required]
        [MaxLength(25)]
        public string Fax { get; set; }


        [MaxLength(80)]
        public string Email { get; set; }


        [MaxLength(25)]
        public string PhoneAlt1 { get; set; }
        [MaxLength(10)]
        public string PhoneAlt1Extension { get; set; }

        [MaxLength(3)]
        public string PhoneAlt1Qualifier { get; set; }


        [MaxLength(25)]
        public string PhoneAlt2 { get; set; }
        [MaxLength(10)]
        public string PhoneAlt2Extension { get; set; }

        [MaxLength(3)]
        public string PhoneAlt2Qualifier { get; set; }

        [MaxLength(25)]
        public string PhoneAlt3 { get; set; }
        [MaxLength(10)]
        public string PhoneAlt3Extension { get; set; }

        [MaxLength(3)]
        public string PhoneAlt3Qualifier { get; set; }


        [MaxLength(25)]
        public string PhoneAlt4 { get; set; }
        [MaxLength(10)]
        public string PhoneAlt4Extension { get; set; }

        [MaxLength(3)]
        public string PhoneAlt4Qualifier { get; set; }


        [MaxLength(25)]
        public string PhoneAlt5 { get; set; }
        [MaxLength(10)]
        public string PhoneAlt5Extension { get; set; }

        [MaxLength(3)]
        public string PhoneAlt5Qualifier { get; set; }

        [MaxLength(25)]
        public string PhoneAlt6 { get; set; }
        [MaxLength(10)]
        public string PhoneAlt6Extension { get; set; }
        [MaxLength(3)]
        public string PhoneAlt6Qualifier { get; set; }


        /// <summary>
        /// Required on a nullable DateTimeOffset does fail when the value is null, unlike Required
        /// on the non-nullable ints elsewhere.
        /// </summary>
        [Required]
        public DateTimeOffset? ActiveStartTime { get; set; }

        [Required]
        public DateTimeOffset? ActiveEndTime { get; set; }


        /// <summary>
        /// ServiceLevel and OldServiceLevel are both non-nullable, so each always holds a value,
        /// the enum default if never set.
        /// </summary>
        public ServiceLevel ServiceLevel { get; set; }

        [Required]
        [MaxLength(35)]
        public string PartnerAccount { get; set; }

        [Required]
        public DateTimeOffset? LastModifiedDate { get; set; }

        /// <summary>
        /// Limited to a single character.
        /// </summary>
        [Required]
        [MaxLength(1)]
        public string RecordChange { get; set; }



        public ServiceLevel OldServiceLevel { get; set; }

        [MaxLength(15)]
        public string Version { get; set; }


        [MaxLength(10)]
        public string NPI { get; set; }
        public SpecialtyType? SpecialtyType { get; set; }
        [MaxLength(35)]
        public string MedicareNumber { get; set; }
        [MaxLength(35)]
        public string MedicaidNumber { get; set; }
        [MaxLength(35)]
        public string UPIN { get; set; }
        [MaxLength(35)]
        public string MutuallyDefined { get; set; }
        [MaxLength(255)]
        public string DirectAddress { get; set; }
        /// <summary>
        /// Limited to 10 characters, while SurescriptsOrganization.OrganizationID has no limit.
        /// </summary>
        [MaxLength(10)]
        public string OrganizationId { get; set; }
        [MaxLength(35)]
        public string CertificateToPrescribe { get; set; }
        [MaxLength(35)]
        public string REMSHealthcareProviderEnrollmentID { get; set; }
        [MaxLength(35)]
        public string StateControlSubstanceNumber { get; set; }

        [MaxLength(35)]
        public string Data2000WaiverID { get; set; }



        public SurescriptsAccount? Account { get; set; }
    }
    /// <summary>
    /// Pairs the raw XML text that was received, kept as an unparsed string, with the registration
    /// it relates to.
    /// </summary>
    public class EpcsLogicalAccessResponse
    {
        public string xmlReceived { get; set; }
        public PrescriberRegistration PrescriberRegistration { get; set; }
    }
    /// <summary>
    /// Wraps a PrescriberRegistration with the staff and callback details of the request.
    /// CloseWindowOnExit is a string rather than a bool, so its accepted values are not checked
    /// here.
    /// </summary>
    public class EpcsLogicalAccessRequest
    {
        public PrescriberRegistration PrescriberRegistration { get; set; }
        public string SourceTransactionReferenceNumber { get; set; }
        public string ValidatingPrescriberNpi { get; set; }
        public string ApprovedByStaffName { get; set; }
        public string ApprovedByStaffId { get; set; }
        public string PostBackUrl { get; set; }
        public string CloseWindowOnExit { get; set; }


    }
}

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models.SearchRequest
{
    /// <summary>
    /// Every search request derives from the shared SearchRequest base; each filter here is
    /// nullable or a reference type, so it can be left unset.
    /// </summary>
    public class CustomerSearchRequest : Dralerex.ServiceContracts.SearchRequest
    {
        [MaxLength(255)]
        public string Name { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }
        public Guid? Key { get; set; }
        public CustomerType? CustomerType { get; set; }
        public ApiVersion? Version { get; set; }
    }

    /// <summary>
    /// Narrows messages by customer, prescriber list, type, status, polling status, message ID and
    /// creation or interval dates; PrescriberIDs may be null or empty.
    /// </summary>
    public class DirectoryMessageSearchRequest : Dralerex.ServiceContracts.SearchRequest
    {
        public int? CustomerID { get; set; }
        public IList<int> PrescriberIDs { get; set; }
        public MessageType? MessageType { get; set; }
        public DirectoryMessageStatus? MessageStatus { get; set; }
        public Dralerex.ServiceContracts.ErxRoutingApi.MessagePollingStatus? MessagePollingStatus { get; set; }
        public Guid? MessageID { get; set; }
        public DateTime? DateCreated { get; set; }
        /// <summary>
        /// The start and end of the interval are separate nullable values, so either bound can be
        /// given alone.
        /// </summary>
        public DateTime? StartIntervalDate { get; set; }
        public DateTime? EndIntervalDate { get; set; }

    }

    /// <summary>
    /// Only Name has a length limit; ExternalID has none here, unlike in CustomerSearchRequest.
    /// </summary>
    public class OrganizationSearchRequest : Dralerex.ServiceContracts.SearchRequest
    {
        [MaxLength(255)]
        public string Name { get; set; }
        public int? CustomerID { get; set; }
        public string ExternalID { get; set; }
        public Guid? Key { get; set; }
    }

    /// <summary>
    /// Pharmacy filters, several taking lists (AreaCodes, Zip, Ncpdpids, Npis). None carry
    /// annotations, so no length or format limits apply.
    /// </summary>
    public class PharmacySearchRequest : Dralerex.ServiceContracts.SearchRequest
    {


        public string Name { get; set; }


        /// <summary>
        /// Non-nullable, so it always holds a value, the enum default when never set.
        /// </summary>
        public NameSearchType NameSearchType { get; set; }


        public string Address { get; set; }


        public string Phone { get; set; }


        public IList<string> AreaCodes { get; set; }


        public string Fax { get; set; }


        public string City { get; set; }


        public string State { get; set; }


        public IList<string> Zip { get; set; }


        public string CrossStreet { get; set; }


        /// <summary>
        /// A free-form string; no allowed sort keys are checked in this class.
        /// </summary>
        public string SortBy { get; set; }


        public bool SortDescending { get; set; }

        public IList<string> Ncpdpids { get; set; }

        public IList<string> Npis { get; set; }

        /// <summary>
        /// Exclude and require filters for specialties and service levels are each a single
        /// nullable value; null leaves that filter unset.
        /// </summary>
        public SpecialtyType? ExcludeSpecialties { get; set; }


        public SpecialtyType? RequireSpecialties { get; set; }

        public ServiceLevel? ExcludeServiceLevels { get; set; }


        public ServiceLevel? RequireServiceLevels { get; set; }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool ExcludeInactive { get; set; }

        public DateTimeOffset? LastModifiedDate { get; set; }
    }
}
