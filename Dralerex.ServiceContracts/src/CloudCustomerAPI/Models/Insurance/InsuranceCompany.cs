/*
 * An insurance company, with an integer ID, a description and its entity ID.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsuranceCompany
    {
        public int InsuranceCompanyID { get; set; }

        public string Description { get; set; }

        public string EntityID { get; set; }
    }
}
