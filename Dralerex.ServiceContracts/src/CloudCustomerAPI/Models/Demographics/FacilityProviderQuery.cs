/*
 * Filters for facility-provider links, given as separate lists of facility and provider IDs or as
 * explicit facility and provider pairs.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class FacilityProviderIDPair
    {
        public string FacilityID { get; set; }
        public string ProviderID { get; set; }
    }

    public class FacilityProviderQuery
    {
        public List<string> FacilityIDs { get; set; }

        public List<string> ProviderIDs { get; set; }

        public List<FacilityProviderIDPair> IDPairs { get; set; }
    }
}
