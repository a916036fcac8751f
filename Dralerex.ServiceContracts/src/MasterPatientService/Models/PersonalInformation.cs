/*
 * Data contract describing one patient's personal details: names, birth data, demographic text,
 * identity documents and account fields, followed by a parallel set of New-prefixed fields holding
 * replacement values as text or nullable types. Prefix, suffix, marital status and driver's
 * license state each come as a nullable ID whose setter turns null into 0, an enum property, and a
 * write-only string setter that parses text into the enum. Each ID and its enum are separate
 * properties, and no code here copies one into the other, so setting one leaves the other
 * unchanged.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System.Runtime.Serialization;
using System;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable()]
    [DataContract()]
    public class PersonalInformation
    {
        [DataMember()]
        public string FirstName { get; set; }
        [DataMember()]
        public string LastName { get; set; }
        [DataMember]
        public string Gender { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset birth date reads as DateTime.MinValue;
        /// NewDateOfBirth is nullable instead.
        /// </summary>
        [DataMember()]
        public DateTime DateOfBirth { get; set; }
        /// <summary>
        /// Stored on its own and not computed from DateOfBirth, so the two can disagree if only one
        /// is updated.
        /// </summary>
        [DataMember()]
        public int Age { get; set; }
        [DataMember()]
        public string Language { get; set; }
        [DataMember()]
        public string Religion { get; set; }
        [DataMember()]
        public string Race { get; set; }
        [DataMember()]
        public string Ethnicity { get; set; }
        [DataMember()]
        public int PatientID { get; set; }
        [DataMember()]
        public string MiddleName { get; set; }

        /// <summary>
        /// Backing field for PrefixID; it reads null only while never assigned, because the setter
        /// turns null into 0.
        /// </summary>
        private int? _prefixID;
        [DataMember()]
        public int? PrefixID
        {
            get { return _prefixID; }
            // Null becomes 0: assigning PrefixID = null and reading it back yields 0, not null.
            set { _prefixID = value ?? 0; }
        }

        [DataMember]
        public Prefix Prefix { get; set; }
        /// <summary>
        /// This property is write-only and is not a data member. A name that does not parse,
        /// including null, sets Prefix to Prefix.Default instead of throwing. Enum.TryParse also
        /// accepts numeric text such as "3".
        /// </summary>
        public string PrefixStr {
            set { Prefix = Enum.TryParse(value, out Prefix prefix) ? prefix : Prefix.Default; }
        }

        private int? _suffixID;
        [DataMember()]
        public int? SuffixID
        {
            get { return _suffixID; }
            // Same null-to-0 rule as PrefixID.
            set { _suffixID = value ?? 0; }
        }
        /// <summary>
        /// This is the same write-only parsing as PrefixStr. A name that does not match any value
        /// falls back to Suffix.Default.
        /// </summary>
        public string SuffixStr {
            set { Suffix = Enum.TryParse(value, out Suffix suffix) ? suffix : Suffix.Default; }
        }
        [DataMember()]
        public Suffix Suffix { get; set; }

        [DataMember()]
        public string MaidenName { get; set; }
        [DataMember()]
        public string SocialSecurityNumber { get; set; }

        private int? _maritalStatusID;
        [DataMember()]
        public int? MaritalStatusID
        {
            get { return _maritalStatusID; }
            // Same null-to-0 rule as PrefixID.
            set { _maritalStatusID = value ?? 0; }
        }
        /// <summary>
        /// Unparsable text maps to MaritalStatus.Default.
        /// </summary>
        public string MaritalStatusStr {
            set { MaritalStatus = Enum.TryParse(value, out Enums.MaritalStatus maritalstatus) ? maritalstatus : Enums.MaritalStatus.Default; }
        }
        [DataMember]
        public Enums.MaritalStatus MaritalStatus { get; set; }

        private int? _driversLicenseStateID;
        [DataMember()]
        public int? DriversLicenseStateID
        {
            get { return _driversLicenseStateID; }
            // Same null-to-0 rule as PrefixID.
            set { _driversLicenseStateID = value ?? 0; }
        }
        /// <summary>
        /// A text code held beside DriversLicenseStateID and DriversLicenseState; none of the three
        /// updates the others.
        /// </summary>
        [DataMember()]
        public string DriversLicenseStateCode { get; set; }
        /// <summary>
        /// Write-only parser like PrefixStr: null or text naming no State member sets
        /// DriversLicenseState to State.Default, and numeric text such as "5" is accepted as well.
        /// </summary>
        public string DriversLicenseStateStr {
            set { DriversLicenseState = Enum.TryParse(value, out State driversLicenseState) ? driversLicenseState : State.Default; }
        }
        [DataMember()]
        public string DriversLicense { get; set; }
        [DataMember]
        public State DriversLicenseState { get; set; }
        [DataMember()]
        public DateTime? DriversLicenseExpirationDate { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [DataMember()]
        public DateTime LastUpdatedDate { get; set; }
        [DataMember()]
        public int ContactMethodID { get; set; }
        [DataMember()]
        public DateTime? MigratedDate { get; set; }
        [DataMember()]
        public string DuplicateScore { get; set; }
        [DataMember()]
        public string PatientFacilityID { get; set; }
        [DataMember()]
        public string ExternalPatientID { get; set; }
        [DataMember()]
        public string AccountStatus { get; set; }

        //New Properties
        [DataMember()]
        public string NewFirstName { get; set; }
        [DataMember()]
        public string NewLastName { get; set; }
        [DataMember]
        public string NewGender { get; set; }
        /// <summary>
        /// Nullable, so it can hold null where DateOfBirth cannot.
        /// </summary>
        [DataMember()]
        public DateTime? NewDateOfBirth { get; set; }
        [DataMember()]
        public string NewLanguage { get; set; }
        [DataMember()]
        public string NewReligion { get; set; }
        [DataMember()]
        public string NewRace { get; set; }
        [DataMember()]
        public string NewEthnicity { get; set; }
        /// <summary>
        /// A plain int, so an unset value reads as 0.
        /// </summary>
        [DataMember()]
        public int NewPatientID { get; set; }
        [DataMember()]
        public string NewMiddleName { get; set; }
        /// <summary>
        /// Unlike PrefixID, the New ID fields such as this one are strings, so they have no
        /// null-to-0 rule and can stay null.
        /// </summary>
        [DataMember()]
        public string NewPrefixID { get; set; }
        [DataMember()]
        public string NewPrefix { get; set; }
        [DataMember()]
        public string NewSuffixID { get; set; }
        [DataMember()]
        public string NewSuffix { get; set; }
        [DataMember()]
        public string NewMaidenName { get; set; }
        [DataMember()]
        public string NewSocialSecurityNumber { get; set; }
        [DataMember()]
        public string NewMaritalStatusID { get; set; }
        [DataMember()]
        public string NewMaritalStatus { get; set; }
        [DataMember()]
        public string NewDriversLicense { get; set; }
        [DataMember()]
        public string NewDriversLicenseStateID { get; set; }
        [DataMember()]
        public string NewDriversLicenseState { get; set; }
        [DataMember()]
        public DateTime? NewDriversLicenseExpirationDate { get; set; }
        [DataMember()]
        public int NewContactMethodID { get; set; }
        [DataMember()]
        public string NewAccountStatus { get; set; }
        [DataMember()]
        public string txtNotes { get; set; }
        [DataMember()]
        public string EntityID { get; set; }
        [DataMember()]
        public string AppointmentPreferenceID { get; set; }
    }
}
