/*
 * Whether an allergy is active or inactive; zero matches neither member.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum AllergyStatus
    {
        Active = 1,
        Inactive = 2
    }
}
