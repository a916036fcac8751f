/*
 * One organization address for migration: a typed address kind and state code, two street lines,
 * city, a ZIP code with a separate plus-four code, and an IsPrimary flag. The flag marks the main
 * address when a request lists several.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    [Serializable]
    [DataContract]
    public class MigrationAddressRequest : IMigrationAddressRequest
    {
        [DataMember]
        public OrganizationAddressType Type { get; set; }
        [DataMember]
        public string Line1 { get; set; }
        [DataMember]
        public string Line2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public StateCode StateCode { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public string PlusFourCode { get; set; }
        [DataMember]
        public bool IsPrimary { get; set; }
    }
}
