/*
 * Medication history sources, each mapped to a two-character code attribute.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum HistorySourceType
    {
        [Code("PY")]
        Payer = 0,
        [Code("P2")]
        Pharmacy = 1,
        [Code("PC")]
        Prescriber = 2

    }
}
