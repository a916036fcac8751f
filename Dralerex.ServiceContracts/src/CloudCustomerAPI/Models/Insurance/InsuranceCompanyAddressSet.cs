/*
 * Groups one company's addresses into insurance-specific master addresses and general demographic
 * Address records under a single company ID.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsuranceCompanyAddressSet
    {
        public int CompanyID { get; set; }

        public List<InsuranceCompanyAddress> MasterAddresses { get; set; }

        public List<Address> AdditionalAddresses { get; set; }
    }
}
