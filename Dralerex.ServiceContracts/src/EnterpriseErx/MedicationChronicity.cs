/*
 * Acute is 1 and Chronic is 2, the reverse of Chronicity's numbering.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum MedicationChronicity
    {
        Acute = 1,
        Chronic = 2
    }
}
