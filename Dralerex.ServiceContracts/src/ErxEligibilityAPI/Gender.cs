/*
 * Gender for eligibility. It is numbered from 1, so the default 0 matches no named member.
 */
namespace Dralerex.ServiceContracts.ErxEligibilityAPI
{
    public enum Gender
    {
        Male = 1,
        Female = 2,
        Unknown = 3
    }
}
