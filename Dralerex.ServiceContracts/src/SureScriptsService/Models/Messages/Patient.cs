/*
 * Maps a patient to XML and exposes flat, write-only setters that forward into the nested Name and
 * Identification objects. The constructor creates Identification, Name and DateOfBirth up front so
 * those setters have a target; replacing Name or Identification with null makes the matching
 * setters throw. Every forwarding setter is XmlIgnore and stays out of the XML.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Patient")]
    public class Patient
    {
        public Patient()
        {
            Identification = new Identification();
            Name = new Name();
            DateOfBirth = new DateOfBirth();
        }

        public string PatientRelationship { get; set; }

        [XmlElement("Identification")]
        public Identification Identification { get; set; }
        public Name Name { get; set; }
        /// <summary>
        /// DataMember names apply only to data-contract serialization; the XML still uses the
        /// property name Gender.
        /// </summary>
        [DataMember(Name = "gender")]
        public string Gender { get; set; }

        [XmlIgnore]
        public string EntityID { get; set; }

        [XmlIgnore]
        [DataMember(Name = "RazorDateOfBirth")]
        public DateTime? RazorDateOfBirth
        {
            // The getter reads DateOfBirth directly, so unlike the setter it needs a non-null
            // DateOfBirth.
            get { return DateOfBirth.Item; }
            set
            {
                // Recreates the holder if it was cleared, then sets ItemElementName to Date before
                // storing the value.
                if (DateOfBirth == null) DateOfBirth = new DateOfBirth();

                // The assignment below needs a non-null value, since value.Value throws for null;
                // for example, 1980-05-17 14:30 becomes 1980-05-17 00:00.
                DateOfBirth.ItemElementName = ItemChoiceType.Date;
                // zero out time to prevent timezone differences coming into play
                DateOfBirth.Item = value.Value.Date;
            }
        }

        [XmlElement("DateOfBirth")]
        public DateOfBirth DateOfBirth { get; set; }
        public Address Address { get; set; }

        public string Email { get; set; }

        public string PolicyID { get; set; }

        /// <summary>
        /// Serialized as a CommunicationNumbers wrapper with one Communication element per entry;
        /// the property name PhoneNumbers never appears.
        /// </summary>
        [XmlArray("CommunicationNumbers")]
        [XmlArrayItem("Communication")]
        public List<Communication> PhoneNumbers { get; set; }

        public PatientLocation PatientLocation { get; set; }

        /// <summary>
        /// Write-only, as are the four setters after it: with no getter, the value can only be read
        /// back through Name.
        /// </summary>
        [XmlIgnore]
        [DataMember(Name = "lastName")]
        public string LastName
        {
            set
            {
                Name.LastName = value;
            }
        }

        [XmlIgnore]
        [DataMember(Name = "firstName")]
        public string FirstName
        {
            set
            {
                Name.FirstName = value;
            }
        }

        [XmlIgnore]
        [DataMember(Name = "middleName")]
        public string MiddleName
        {
            set
            {
                Name.MiddleName = value;
            }
        }

        [XmlIgnore]
        [DataMember(Name = "suffix")]
        public string Suffix
        {
            set
            {
                Name.Suffix = value;
            }
        }

        [XmlIgnore]
        [DataMember(Name = "prefix")]
        public string Prefix
        {
            set
            {
                Name.Prefix = value;
            }
        }
        /// <summary>
        /// Stores into Identification.RazorDemographicsID; there is no getter.
        /// </summary>
        [XmlIgnore]
        public string PatientID
        {
            set
            {
                Identification.RazorDemographicsID= value;
            }
        }

        [XmlIgnore]
        public string ConsentCode { get; set; }
    }

    /// <summary>
    /// A location within a facility, written as FacilityUnit, Bed and Room elements.
    /// </summary>
    public class PatientLocation
    {
        [XmlElement("FacilityUnit")]
        public string FacilityUnit { get; set; }
        [XmlElement("Bed")]
        public string Bed { get; set; }
        [XmlElement("Room")]
        public string Room { get; set; }
    }

    /// <summary>
    /// A flat set of optional identifier strings, each serialized under its own property name when
    /// non-null; EligibilityID is excluded.
    /// </summary>
    [XmlRoot("PayerIdentification")]
    public class PayerIdentification
    {
        public string NCPDPID { get; set; }

        public string FileID { get; set; }

        public string StateLicenseNumber { get; set; }

        public string MedicareNumber { get; set; }

        public string MedicaidNumber { get; set; }

        public string DentistLicenseNumber { get; set; }

        public string UPIN { get; set; }

        public string FacilityID { get; set; }

        public string PPONumber { get; set; }

        public string PayerID { get; set; }

        public string BINLocationNumber { get; set; }

        public string ProcessorIdentificationNumber { get; set; }

        public string Commercial { get; set; }

        public string MedicalRecordIdentificationNumberEHR { get; set; }

        public string PatientAccountNumber { get; set; }

        public string DEANumber { get; set; }

        public string HIN { get; set; }

        public string IndividualPolicyNumber { get; set; }

        public string SecondaryCoverage { get; set; }

        public string NAICCode { get; set; }

        public string PromotionNumber { get; set; }

        public string SocialSecurity { get; set; }

        public string NPI { get; set; }

        public string PriorAuthorization { get; set; }

        public string MutuallyDefined { get; set; }

        [XmlIgnore]
        public string EligibilityID { get; set; }

    }
}
