/*
 * Adds internal facility IDs to the inherited medical facility, organization and entity search
 * criteria.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class InternalMedicalFacilitySearchRequest : MedicalFacilitySearchRequest
    {
        public IList<string> InternalMedicalFacilityIDs { get; set; }
    }
}
