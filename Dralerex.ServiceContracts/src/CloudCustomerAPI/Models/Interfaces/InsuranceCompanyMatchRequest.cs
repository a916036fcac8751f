/*
 * Insurance-company matching request by name, plan type code and external vendor, with address and
 * phone lists that stay null unless assigned.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class InsuranceCompanyMatchRequest
    {
        public string Name { get; set; }
        public string PlanTypeCode { get; set; }
        public int ExternalVendorId { get; set; }
        public IList<TranslatedAddress> Addresses { get; set; }
        public IList<Phone> Phones { get; set; }
    }
}
