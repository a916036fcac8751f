using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    /// <summary>
    /// Class is used to hold/serialize Patient AEF
    /// </summary>
    [Serializable]
    [DataContract]
    public class Patient
    {
        /// <summary>
        /// The unique identifier assigned to a patient.
        /// </summary>
        [DataMember]
        public string PatientID { get; set; }
        /// <summary>
        /// The medical record number assigned to a patient.
        /// </summary>
        [DataMember]
        public string MedicalRecordNumber { get; set; }
        /// <summary>
        /// The first name of the Patient.
        /// </summary>
        [DataMember]
        public string FirstName { get; set; }
        /// <summary>
        /// The last name of the Patient.
        /// </summary>
        [DataMember]
        public string LastName { get; set; }
        /// <summary>
        /// Gender of a Patient.
        /// </summary>
        [DataMember]
        public string Gender { get; set; }
        /// <summary>
        /// Email for patient.
        /// </summary>
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// DateOfBirth of the patient.
        /// </summary>
        [DataMember]
        public DateTime DateOfBirth { get; set; }
        /// <summary>
        /// Language of the patient.
        /// </summary>
        [DataMember]
        public string Language { get; set; }
        /// <summary>
        /// Religion - optional.
        /// </summary>
        [DataMember]
        public string Religion { get; set; }
        /// <summary>
        /// Race-optional.
        /// </summary>
        [DataMember]
        public string Race { get; set; }
        /// <summary>
        /// Ethnicity -optional.
        /// </summary>
        [DataMember]
        public string Ethnicity { get; set; }
        /// <summary>
        /// Indicates the default provider for the patient.
        /// </summary>
        [DataMember]
        public string ProviderID { get; set; }
        /// <summary>
        /// "PersonConfidentialEmail" element indicates the 
        /// email for patient
        /// </summary>
        [DataMember]
        public string PersonConfidentialEmail { get; set; }
        /// <summary>
        /// "EntityID" element indicates the 
        /// EntityID
        /// </summary>
        [DataMember]
        public string EntityID { get; set; }

        /// <summary>
        /// "UserName" element indicates the 
        /// Username
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// "Password" element indicates the 
        /// Password
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// "AccountID" element indicates the 
        /// AccountID
        /// </summary>
        [DataMember]
        public string AccountID { get; set; }

        /// <summary>
        /// "TotalCount" element indicates the 
        /// TotalCount
        /// </summary>
        [DataMember]
        public int TotalCount { get; set; }

        /// <summary>
        /// "SocialSecurityNumber" element indicates the 
        /// SocialSecurityNumber
        /// </summary>
        [DataMember]
        public string SocialSecurityNumber { get; set; }
        /// <summary>
        /// Plain ints that read as 0 when absent, so 0 cannot be told apart from "not sent".
        /// </summary>
        [DataMember]
        public int PortalUser { get; set; }
        [DataMember]
        public int PortalUserStatus { get; set; }
    }
}
