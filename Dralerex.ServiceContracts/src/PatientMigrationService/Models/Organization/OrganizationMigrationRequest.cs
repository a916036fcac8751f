/*
 * Base organization migration request carrying the customer ID, clinic OID and organization entity
 * ID; facility requests derive from it.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Organization
{
    [Serializable]
    [DataContract]
    public class OrganizationMigrationRequest : IBaseOrganizationRequest
    {
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public string ClinicOID { get; set; }
        [DataMember]
        public string OrganizationEntityID { get; set; }
    }
}
