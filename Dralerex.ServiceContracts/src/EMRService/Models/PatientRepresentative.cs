using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    /// <summary>
    /// Class is used to hold/serialize PatientRepresentative AEF
    /// </summary>
    [Serializable]
    [DataContract]
    public class PatientRepresentative
    {
        /// <summary>
        /// "PatientRepresentativeID" element indicates the 
        /// unique identifier assigned to the care provider.
        /// </summary>
        [DataMember]
        public string PatientRepresentativeID { get; set; }
        /// <summary>
        /// "PatientId" element indicates the 
        /// ProviderId assigned to the patient
        /// </summary>
        [DataMember]
        public string PatientID { get; set; }
        /// <summary>
        /// "FirstName" element indicates the 
        /// FirstName for the Care giver
        /// </summary>
        [DataMember]
        public string FirstName { get; set; }
        /// <summary>
        /// "LastName" element indicates the 
        /// LastName for the Care giver
        /// </summary>
        [DataMember]
        public string LastName { get; set; }
        /// <summary>
        /// "Email" element indicates the 
        /// Email for Care giver
        /// </summary>
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// "AccessCode" element indicates the 
        /// Access Code for Care giver
        /// </summary>
        [DataMember]
        public int AccessCode { get; set; }
        /// <summary>
        /// "RepresentativeRelationshipID" element indicates the 
        /// Relationship
        /// </summary>
        [DataMember]
        public string RepresentativeRelationshipID { get; set; }
        /// <summary>
        /// "RepresentativeRelationship" element indicates the 
        /// Relationship
        /// </summary>
        [DataMember]
        public string RepresentativeRelationship { get; set; }
        /// <summary>
        /// "IsActive" element indicates the 
        /// Whether the care giver active or not
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// "IsHidden" element indicates the 
        /// Hidden or not
        /// </summary>
        [DataMember]
        public bool IsHidden { get; set; }
        /// <summary>
        /// "DateCreated" element indicates the 
        /// DateCreated
        /// </summary>
        [DataMember]
        public DateTime? DateCreated { get; set; }
        /// <summary>
        /// "GenerateNewAccessCode" element indicates the 
        /// GenerateNewAccessCode
        /// </summary>
        public bool GenerateNewAccessCode { get; set; }
    }
}
