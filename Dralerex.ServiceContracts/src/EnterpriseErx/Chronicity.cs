/*
 * Chronic or acute, with Chronic as 1, the reverse of MedicationChronicity.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum Chronicity
    {
        Chronic = 1,
        Acute = 2
    }
}
