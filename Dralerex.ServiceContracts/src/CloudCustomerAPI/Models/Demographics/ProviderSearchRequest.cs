/*
 * Extends HealthCareWorkerSearchRequest with a list of provider IDs to search by.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class ProviderSearchRequest : HealthCareWorkerSearchRequest
    {
        public System.Collections.Generic.IList<string> ProviderIDs { get; set; }
    }
}
