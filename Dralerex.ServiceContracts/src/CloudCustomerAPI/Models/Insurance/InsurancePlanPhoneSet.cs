/*
 * Groups one plan's phones into insurance-specific master phones and general demographic Phone
 * records under a single plan ID.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsurancePlanPhoneSet
    {
        public int PlanID { get; set; }

        public List<InsurancePlanPhone> MasterPhones { get; set; }

        public List<Phone> AdditionalPhones { get; set; }
    }
}
