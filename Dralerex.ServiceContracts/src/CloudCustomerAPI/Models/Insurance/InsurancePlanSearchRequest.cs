/*
 * Plan search criteria given as text for company, plan, address, city, state, ZIP code and phone,
 * on top of the SortedSearchRequest base.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsurancePlanSearchRequest : SortedSearchRequest
    {
        public string CompanyName { get; set; }
        public string PlanName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string PhoneNumber { get; set; }
    }
}
