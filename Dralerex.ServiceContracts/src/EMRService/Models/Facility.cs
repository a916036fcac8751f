/*
 * Three facility data contracts: FacilityDetails, a flat address and phone record; Facility, an
 * identified facility with lists of Address and Phone entries plus its preferences and sender
 * email; and FacilityList, a list of Facility objects with a count. Address, Phone and
 * FacilityPreferences come from the imported model namespaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dralerex.ServiceContracts.EMRService.Models.MyDoctor;
using Dralerex.ServiceContracts.EMRService.Models.Preference;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class FacilityDetails
    {
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        /// <summary>
        /// PlusFourCode and ExtendedZip are separate members; nothing here combines them or checks
        /// them against ZipCode.
        /// </summary>
        [DataMember]
        public string PlusFourCode { get; set; }
        /// <summary>
        /// Line1 and Line2 are kept apart from Address, and nothing here keeps the three
        /// consistent.
        /// </summary>
        [DataMember]
        public string Line1 { get; set; }
        [DataMember]
        public string Line2 { get; set; }
        [DataMember]
        public string ExtendedZip { get; set; }
        [DataMember]
        public bool IsPreferredContactPoint { get; set; }
        [DataMember]
        public DateTime? LastUpdatedDate { get; set; }
        [DataMember]
        public string PhoneAreaCode { get; set; }
        [DataMember]
        public string PhoneExtension { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
    }
    [Serializable]
    [DataContract]
    public class Facility
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool IsSingleFacility { get; set; }
        [DataMember]
        public List<Address> Addresses { get; set; }
        [DataMember]
        public List<Phone> Phones { get; set; }
        /// <summary>
        /// A plain value set by whoever fills the object; it is not computed from any list.
        /// </summary>
        [DataMember]
        public int FacilityCount { get; set; }
        [DataMember]
        public string OfficeNumber { get; set; }
        [DataMember]
        public FacilityPreferences FacilityPreferences { get; set; }
        [DataMember]
        public string SenderEmailAddress { get; set; }
        [DataMember]
        public string OrganizationName { get; set; }
    }
    [Serializable]
    [DataContract]
    public class FacilityList
    {
        [DataMember]
        public List<Facility> FacilityLists { get; set; }
        /// <summary>
        /// Not derived from FacilityLists.Count; the caller must set it.
        /// </summary>
        [DataMember]
        public int FacilityCount { get; set; }
    }
}
