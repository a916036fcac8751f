/*
 * Extends organization search with a facility code of at most five characters and a list of
 * medical facility IDs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class MedicalFacilitySearchRequest : OrganizationSearchRequest
    {
        [MaxLength(5)]
        public string FacilityCode { get; set; }
        public IList<string> MedicalFacilityIDs { get; set; }
    }
}
