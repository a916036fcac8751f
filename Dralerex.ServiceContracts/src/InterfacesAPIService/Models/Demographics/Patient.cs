/*
 * Person carries the demographic data shared by patients and guarantors: names, birth date,
 * identity documents, and lists of addresses, e-mail addresses and phone numbers. Patient derives
 * from Person and adds patient and record numbers, alternate IDs, a default provider, and a
 * guarantor link made of an ID and a relationship string. PersonSearch groups patient and
 * guarantor lists under one customer ID. No constructor initializes the lists, so any of them may
 * be null and must be checked before iterating.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dralerex.ServiceContracts.InterfacesAPIService.Models.DataTypes;

namespace Dralerex.ServiceContracts.InterfacesAPIService.Models.Demographics
{
    [Serializable]
    [DataContract]
    public class Patient : Person
    {
        /// <summary>
        /// Unique patient number (not a setter).
        /// </summary>
        [DataMember]
        public string PatientID { get; set; }
        /// <summary>
        /// Unique medical record number (can set by user)
        /// </summary>
        [DataMember]
        public string MedicalRecordNumber { get; set; }
        [DataMember]
        public List<HD> AlternateIDS { get; set; }
        [DataMember]
        public string DefaultProviderID { get; set; }

        [DataMember]
        public string MothersMaidenName { get; set; }

        /// <summary>
        /// Stores the guarantor as a string ID rather than as a Guarantor object.
        /// </summary>
        [DataMember]
        public string GuarantorID { get; set; }

        [DataMember]
        public string GuarantorRelatioship { get; set; }
    }

    /// <summary>
    /// Represents an individual.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Person
    {
        /// <summary>
        /// Client's Id.
        /// </summary>
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public string EntityID { get; set; }
        /// <summary>
        /// Registered person first Name
        /// </summary>
        [DataMember]
        public string FirstName { get; set; }
        /// <summary>
        /// Registered person last Name
        /// </summary>
        [DataMember]
        public string LastName { get; set; }
        /// <summary>
        /// Registered person middle Name
        /// </summary>
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string Gender { get; set; }
        /// <summary>
        /// Registered person date of birth
        /// </summary>
        [DataMember]
        public DateTime? DateOfBirth { get; set; }
        [DataMember]
        public string Language { get; set; }
        [DataMember]
        public string Religion { get; set; }
        [DataMember]
        public string Race { get; set; }
        [DataMember]
        public string Ethnicity { get; set; }
        /// <summary>
        /// Registered person social security number
        /// </summary>
        [DataMember]
        public string SocialSecurityNumber { get; set; }
        [DataMember]
        public string Suffix { get; set; }
        [DataMember]
        public string Prefix { get; set; }
        [DataMember]
        public string MaritalStatus { get; set; }
        [DataMember]
        public List<Address> Addresses { get; set; }
        [DataMember]
        public List<EmailAddress> EmailAddresses { get; set; }
        [DataMember]
        public List<Phone> PhoneNumbers { get; set; }
        /// <summary>
        /// IsPatient and IsGuarantor are independent flags, not tied to whether the object is a
        /// Patient or a Guarantor, and both can be true.
        /// </summary>
        [DataMember]
        public bool IsPatient { get; set; }
        [DataMember]
        public bool IsGuarantor { get; set; }
        [DataMember]
        public string DriversLicenseNumber { get; set; }
        [DataMember]
        public string DriversLicenseState { get; set; }
        [DataMember]
        public DateTime? DriversLicenseExpirationDate { get; set; }
    }

    [Serializable]
    [DataContract]
    public class PersonSearch
    {
        /// <summary>
        /// CustomerID is a public field rather than a property. DataMember applies to fields too,
        /// so it is still serialized.
        /// </summary>
        [DataMember]
        public int CustomerID;
        [DataMember]
        public List<Patient> Patient { get; set; }
        [DataMember]
        public List<Guarantor> Guarantor { get; set; }
    }
}
