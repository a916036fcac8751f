/*
 * Numbered from 1, so default(InsuranceAddressType), which is 0, names no member.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum InsuranceAddressType
    {
        Claims = 1,
        Physical = 2,
        Other = 3
    }
}
