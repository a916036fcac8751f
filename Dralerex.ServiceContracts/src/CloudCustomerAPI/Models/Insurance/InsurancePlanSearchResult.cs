/*
 * One flattened search result row that joins a company and a plan with at most one address and one
 * phone, mostly as strings.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsurancePlanSearchResult
    {
        public int CompanyID { get; set; }

        public string CompanyName { get; set; }

        public int PlanID { get; set; }

        public string PlanName { get; set; }

        /// <summary>
        /// Nullable, so a row can hold a plan that has no address.
        /// </summary>
        public int? AddressID { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipPlusFour { get; set; }

        /// <summary>
        /// Nullable, so a row can hold a plan that has no phone.
        /// </summary>
        public int? PhoneID { get; set; }

        public string PhoneNumber { get; set; }
    }
}
