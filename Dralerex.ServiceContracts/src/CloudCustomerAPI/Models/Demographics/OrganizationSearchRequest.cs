/*
 * Entity search narrowed by organization name and a list of organization IDs.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class OrganizationSearchRequest : EntitySearchRequest
    {
        public string Name { get; set; }

        public IList<string> OrganizationIDs { get; set; }
    }
}
