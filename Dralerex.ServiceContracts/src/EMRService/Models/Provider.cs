/*
 * Data contract for a care provider: IDs, name parts, display and login names, certification,
 * specialty, facility and image bytes. Single Speciality and Facility strings sit beside
 * SpecialityList and FacilityList, and nothing here keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class Provider
    {
        /// <summary>
        /// Raw image bytes travel inside the contract, enlarging every serialized payload that
        /// carries a provider with an image.
        /// </summary>
        [DataMember]
        public byte[] Image { get; set; }
        [DataMember]
        public string ProviderID { get; set; }
        [DataMember]
        public string EntityID { get; set; }
        [DataMember]
        public string Certification { get; set; }
        [DataMember]
        public string ResourceID { get; set; }
        [DataMember]
        public string ProviderName { get; set; }
        [DataMember]
        public string SpecialtyID { get; set; }
        [DataMember]
        public string Speciality { get; set; }
        [DataMember]
        public string DefaultProviderID { get; set; }
        [DataMember]
        public string Facility { get; set; }
        [DataMember]
        public List<string> SpecialityList { get; set; }
        [DataMember]
        public List<string> FacilityList { get; set; }
        /// <summary>
        /// FirstName, LastName and DisplayName are stored separately; DisplayName is not built from
        /// the other two here.
        /// </summary>
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Provider Login Name
        /// </summary>
        [DataMember]
        public string ProviderLoginName { get; set; }
        /// <summary>
        /// HealthCareWorkerSpecialtyID
        /// </summary>
        [DataMember]
        public string HealthCareWorkerSpecialtyID { get; set; }
    }
}
