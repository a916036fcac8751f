using Dralerex.ServiceContracts.EnterpriseErx.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    using Attributes = System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Prescriber record. No field carries [Required] here, so each operation must enforce its own
    /// required fields, for example DexDirectAddress during registration.
    /// </summary>
    public class Prescriber
    {
        /// <summary>
        /// Unique prescriber identifier
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// Unique session identifier.
        /// </summary>
        public long SessionID { get; set; }

        /// <summary>
        /// Unique identifier assigned to the prescriber.  Must not be used to transmit protected health information (PHI). Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(50)]
        public string ExternalID { get; set; }

        /// <summary>
        /// State Provider Identifier. Any values exceeding 13 characters will be rejected
        /// </summary>
        [Attributes.MaxLength(13)]
        public string SPI { get; set; }

        /// <summary>
        /// National Provider Identifier. Any values exceeding 10 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(10)]
        public string NPI { get; set; }

        /// <summary>
        /// First Name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string FirstName { get; set; }

        /// <summary>
        /// Middle Name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string MiddleName { get; set; }

        /// <summary>
        /// Last Name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string LastName { get; set; }

        /// <summary>
        /// Date of birth.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Prescriber gender.
        /// </summary>
        [ValidEnum]
        public Gender? Gender { get; set; }

        /// <summary>
        /// Prescriber email address.  Any values exceeding 100 characters in length will be rejected
        /// </summary>
        [Email]
        public string EmailAddress { get; set; }

        /// <summary>
        /// DEX Direct email address. This property is required during prescriber registration.  Any values exceeding 100 characters in length will be rejected.
        /// </summary>
        [Email]
        public string DexDirectAddress { get; set; }

        /// <summary>
        /// Prefix.  Any values exceeding 10 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(10)]
        public string Prefix { get; set; }

        /// <summary>
        /// Suffix.  Any values exceeding 10 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(10)]
        public string Suffix { get; set; }

        /// <summary>
        /// Certification.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string Certification { get; set; }

        /// <summary>
        /// Address line 1.  Any values exceeding 40 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(40)]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// Address line 2.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Address city.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string AddressCity { get; set; }

        /// <summary>
        /// Address state.
        /// </summary>
        [ValidEnum]
        public StateAbbr? AddressState { get; set; }

        /// <summary>
        /// Five digit address zip code. 4 digit zip code will be permitted, but should only be sent when that is the only zip code information available for the prescriber
        /// </summary>
        [PostalCode]
        public string AddressZipCode { get; set; }

        /// <summary>
        /// Default 4 digit zip code extension. Null if no extension to 5 digit zip code.
        /// </summary>
        [Attributes.MinLength(4)]
        [Attributes.MaxLength(4)]
        public string AddressZipPlusFour { get; set; }

        /// <summary>
        /// Default phone number. Any values exceeding 25 characters in length will be rejected
        /// </summary>
        [PhoneNumber]
        public string Phone { get; set; }

        /// <summary>
        /// Phone fax number. Any values exceeding 25 characters in length will be rejected
        /// </summary>
        [PhoneNumber]
        public string Fax { get; set; }

        /// <summary>
        /// Alternate phone number 1. Any values exceeding 25 characters in length will be rejected.
        /// </summary>
        public Phone AltPhone1 { get; set; }

        /// <summary>
        /// Alternate phone number 2. Any values exceeding 25 characters in length will be rejected.
        /// </summary>
        public Phone AltPhone2 { get; set; }

        /// <summary>
        /// Alternate phone number 3. Any values exceeding 25 characters in length will be rejected.
        /// </summary>
        public Phone AltPhone3 { get; set; }

        /// <summary>
        /// Alternate phone number 4. Any values exceeding 25 characters in length will be rejected.
        /// </summary>
        public Phone AltPhone4 { get; set; }

        /// <summary>
        /// Alternate phone number 5. Any values exceeding 25 characters in length will be rejected.
        /// </summary>
        public Phone AltPhone5 { get; set; }

        /// <summary>
        /// External identifier of a legacy facility.  Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(50)]
        public string FacilityExternalID { get; set; }

        /// <summary>
        /// Facility name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(35)]
        public string FacilityName { get; set; }

        /// <summary>
        /// Legacy DEA number.  Any values exceeding 30 characters in length will be rejected
        /// </summary>
        [Attributes.MaxLength(30)]
        public string DEANumber { get; set; }

        /// <summary>
        /// NADEA number (9 digits: 2 alpha, 7 digit numeric with leading zeros)
        /// </summary>
        [Attributes.MaxLength(9)]
        public string NADEAN { get; set; }

        /// <summary>
        /// ID of a legacy supervising prescriber.
        /// </summary>
        public long? SupervisingPrescriberID { get; set; }

        /// <summary>
        /// External ID of a legacy supervising prescriber.  Any values exceeding 50 characters will be rejected.
        /// </summary>
        [Attributes.MaxLength(50)]
        public string SupervisingPrescriberExternalID { get; set; }

        /// <summary>
        /// The status of a prescribers IDP enrollment.
        /// </summary>
        [ValidEnum]
        public IDPStatus? IDPStatus { get; set; }

        /// <summary>
        /// The status of a prescribers EPCS enrollment.
        /// </summary>
        [ValidEnum]
        public EPCSStatus? EPCSStatus { get; set; }

        /// <summary>
        /// The status of the EPCS grant.
        /// This property is read-only, and can be populated with GET requests.
        /// </summary>
        [ValidEnum]
        public EPCSGrantStatus? EPCSGrantStatus { get; set; }

        /// <summary>
        /// The prescribers medical licence number for a state listed in the accompanying MedicalLicenseState property.
        /// Only one medical license can be sent for each prescriber.
        /// </summary>
        [Attributes.MaxLength(30)]
        public string MedicalLicenseNumber { get; set; }

        /// <summary>
        /// The prescribers medical licence state for the accompanying MedicalLicenseNumber property.
        /// Only one state can be sent for each prescriber.
        /// </summary>
        [ValidEnum]
        public StateAbbr? MedicalLicenseState { get; set; }

        /// <summary>
        /// Not used.
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Defines whether the prescriber should be able to receive SMS messages regarding any prescription that they are the default prescriber on.
        /// </summary>
        public bool IsSMSDisabled { get; set; }
    }
}
