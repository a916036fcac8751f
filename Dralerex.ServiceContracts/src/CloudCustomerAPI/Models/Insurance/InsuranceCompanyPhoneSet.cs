/*
 * Groups one company's phones into insurance-specific master phones and general demographic Phone
 * records under a single company ID.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsuranceCompanyPhoneSet
    {
        public int CompanyID { get; set; }

        public List<InsuranceCompanyPhone> MasterPhones { get; set; }

        public List<Phone> AdditionalPhones { get; set; }
    }
}
