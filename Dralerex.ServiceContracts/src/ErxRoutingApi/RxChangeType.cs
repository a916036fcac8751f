/*
 * Lists the broad categories of change request, from Therapeutic = 0 to OutOfStock = 6, numbered
 * implicitly.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    public enum RxChangeType
    {
        Therapeutic,
        Generic,
        PriorAuthorization,
        PrescriberAuthorizations,
        DrugUseEvaluation,
        ScriptClarification,
        OutOfStock
    }
}
