/*
 * Numbered 1 to 6, so the zero default matches no named phone type.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum InsurancePhoneType
    {
        General = 1,
        Claims = 2,
        Eligibility = 3,
        Fax = 4,
        Referral = 5,
        Other = 6
    }
}
