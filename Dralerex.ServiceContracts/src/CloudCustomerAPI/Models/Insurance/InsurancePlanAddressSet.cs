/*
 * Groups one plan's addresses into insurance-specific master addresses and general demographic
 * Address records under a single plan ID.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsurancePlanAddressSet
    {
        public int PlanID { get; set; }

        public List<InsurancePlanAddress> MasterAddresses { get; set; }

        public List<Address> AdditionalAddresses { get; set; }
    }
}
