/*
 * Extends HealthCareWorkerSearchRequest with a list of clinical staff IDs to search by.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class ClinicalStaffSearchRequest : HealthCareWorkerSearchRequest
    {
        public System.Collections.Generic.IList<string> ClinicalStaffIDs { get; set; }
    }
}
