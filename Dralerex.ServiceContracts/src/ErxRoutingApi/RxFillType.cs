/*
 * Lists the fill outcomes, numbered from Filled = 0. Not_Filled and Partial_Fill contain
 * underscores.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    public enum RxFillType
    {
        Filled,
        Not_Filled,
        Partial_Fill,
        Transfer
    }
}
