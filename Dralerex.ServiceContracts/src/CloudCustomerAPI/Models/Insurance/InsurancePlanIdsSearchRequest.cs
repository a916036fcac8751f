/*
 * Requests plans by integer ID. Required rejects a null list but accepts an empty one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsurancePlanIdsSearchRequest
    {
        [Required]
        public IList<int> PlanIDs
        {
            get;
            set;
        }
    }
}
