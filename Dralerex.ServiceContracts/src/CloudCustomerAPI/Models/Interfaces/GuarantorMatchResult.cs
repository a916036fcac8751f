/*
 * Result of guarantor matching, holding just the matched guarantor ID.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class GuarantorMatchResult
    {
        public string GuarantorID { get; set; }
    }
}
