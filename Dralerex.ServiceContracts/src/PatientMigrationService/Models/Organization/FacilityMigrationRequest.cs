/*
 * Facility migration request. It inherits the customer, clinic and organization IDs from
 * OrganizationMigrationRequest and adds the facility's name and codes, office number, department,
 * type code, short name, time zone with a DST flag, and a list of MigrationAddressRequest entries.
 * It defines no input checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Organization
{
    [Serializable]
    [DataContract]
    public class FacilityMigrationRequest : OrganizationMigrationRequest, IFacilityMigrationRequest
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string FacilityCode { get; set; }
        [DataMember]
        public string OfficeNumber { get; set; }
        [DataMember]
        public string Department { get; set; }
        [DataMember]
        public string MedicalFacilityTypeCode { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public FacilityTimeZone TimeZone { get; set; }
        [DataMember]
        public IList<MigrationAddressRequest> Addresses { get; set; }
        [DataMember]
        public bool AutoAdjustDST { get; set; }
    }
}
