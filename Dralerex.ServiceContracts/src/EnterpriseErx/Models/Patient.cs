using System;
using System.ComponentModel.DataAnnotations;
using Attributes = System.ComponentModel.DataAnnotations;

using Dralerex.ServiceContracts.EnterpriseErx.Attributes;


namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    /// <summary>
    /// Patient record sent with a token request. Required fields are ExternalID, both names,
    /// DateOfBirth and Gender; every other field may be left null.
    /// </summary>
    public class Patient
    {
        /// <summary>
        /// Platform identifier. It is a plain long, so an unset value travels as 0, not null.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// Session the record belongs to. A non-nullable long, so it is 0 when the caller does not
        /// set it.
        /// </summary>
        public long SessionID { get; set; }

        /// <summary>
        /// Unique identifier assigned to the patient.  Must not be used to transmit protected health information (PHI). Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string ExternalID { get; set; }

        /// <summary>
        /// Last Name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Required]
        [MaxLength(35)]
        public string LastName { get; set; }

        /// <summary>
        /// First Name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [Required]
        [MaxLength(35)]
        public string FirstName { get; set; }

        /// <summary>
        /// Middle Name.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [MaxLength(35)]
        public string MiddleName { get; set; }

        /// <summary>
        /// Prefix.  Any values exceeding 10 characters in length will be rejected
        /// </summary>
        [MaxLength(10)]
        public string Prefix { get; set; }

        /// <summary>
        /// Suffix.  Any values exceeding 10 characters in length will be rejected
        /// </summary>
        [MaxLength(10)]
        public string Suffix { get; set; }

        /// <summary>
        /// Date of birth.
        /// </summary>
        [Required]
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Patient gender.
        /// </summary>
        [RequiredEnum]
        public Gender Gender { get; set; }

        /// <summary>
        /// Patient email address.  Any values exceeding 100 characters in length will be rejected
        /// </summary>
        [Email]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Address line 1.  Any values exceeding 40 characters in length will be rejected
        /// </summary>
        [MaxLength(40)]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// Address line 2.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [MaxLength(35)]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Address city.  Any values exceeding 35 characters in length will be rejected
        /// </summary>
        [MaxLength(35)]
        public string AddressCity { get; set; }

        /// <summary>
        /// Address state.
        /// </summary>
        [ValidEnum]
        public StateAbbr? AddressState { get; set; }

        /// <summary>
        /// Five or nine digit address zip code.  4 digit zip code will be permitted, but should only be sent when that is the only zip code information available for the patient
        /// </summary>
        [PostalCode]
        public string AddressZipCode { get; set; }

        /// <summary>
        /// Default 4 digit zip code extension.  Null if no extension to 5 digit zip code.
        /// </summary>
        [MinLength(4)]
        [MaxLength(4)]
        public string AddressZipPlusFour { get; set; }

        /// <summary>
        /// Default phone number.  Legacy property maintained to preserve backward compatibility.
        ///  The AltPhone1-AltPhone5 properties should be used to store all phone number values.
        /// </summary>
        public Phone Phone { get; set; }

        /// <summary>
        /// Alternate phone number 1. Any values exceeding 25 characters in length will be rejected
        /// </summary>
        public Phone AltPhone1 { get; set; }

        /// <summary>
        /// Alternate phone number 2. Any values exceeding 25 characters in length will be rejected
        /// </summary>
        public Phone AltPhone2 { get; set; }

        /// <summary>
        /// Alternate phone number 3. Any values exceeding 25 characters in length will be rejected
        /// </summary>
        public Phone AltPhone3 { get; set; }

        /// <summary>
        /// Alternate phone number 4. Any values exceeding 25 characters in length will be rejected
        /// </summary>
        public Phone AltPhone4 { get; set; }

        /// <summary>
        /// Alternate phone number 5. Any values exceeding 25 characters in length will be rejected
        /// </summary>
        public Phone AltPhone5 { get; set; }

        /// <summary>
        /// ExternalID of the default prescriber.  Any values exceeding 50 characters in length will be rejected
        /// </summary>
        public string DefaultPrescriberExternalID { get; set; }

        /// <summary>
        /// ID of the default prescriber.
        /// </summary>
        public long? DefaultPrescriberID { get; set; }

        /// <summary>
        /// ExternalID of the allergy module note which the patient's allergies are bound to.  Values that are not exactly 10 characters in length will be rejected
        /// </summary>
        [MinLength(10)]
        [MaxLength(10)]
        public string MostRecentNoteExternalID { get; set; }

        /// <summary>
        /// Specifies whether CoverMyMeds has the patient's consent to see medication history.
        /// If true, CoverMyMeds will be able to execute medication history requests.
        /// If false, CoverMyMeds will not be able to  execute medication history requests.
        /// </summary>
        public bool HasMedicationHistoryConsent { get; set; }

        /// <summary>
        /// Last date the patient had an appointment with the prescriber.
        /// </summary>
        public DateTime? LastAppointmentDate { get; set; }

        /// <summary>
        /// Upcoming appointment.
        /// </summary>
        public DateTime? NextAppointmentDate { get; set; }

        /// <summary>
        /// The patient's phone number where SMS messages should be sent.
        /// </summary>
        public string SMSPhoneNumber { get; set; }

        /// <summary>
        /// Defines whether the patient should be able to receive SMS message regarding this prescription.
        /// </summary>
        public bool IsSMSDisabled { get; set; }
    }
}
