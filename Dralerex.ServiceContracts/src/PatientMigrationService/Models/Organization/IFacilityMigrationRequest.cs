/*
 * Facility migration request with naming and code fields, a byte-coded time zone with a daylight
 * saving switch, and an address list, built on the organization and customer IDs.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Organization
{
    public interface IFacilityMigrationRequest : IBaseOrganizationRequest
    {
        string Name { get; set; }
        string FacilityCode { get; set; }
        string OfficeNumber { get; set; }
        string Department { get; set; }
        string MedicalFacilityTypeCode { get; set; }
        string ShortName { get; set; }
        FacilityTimeZone TimeZone { get; set; }
        bool AutoAdjustDST { get; set; }
        /// <summary>
        /// Typed to the concrete MigrationAddressRequest, not the address interface.
        /// </summary>
        IList<MigrationAddressRequest> Addresses { get; set; }
    }
}
