/*
 * Drug interaction severity levels 1 to 4, from Mild to ContraIndicated.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum DrugDrugSeverity
    {
        Mild = 1,
        Moderate = 2,
        Severe = 3,
        ContraIndicated = 4
    }
}
