/*
 * Lists the outcomes of a history response, numbered implicitly from Approved = 0 to Denied = 3.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    public enum RxHistoryResponseType
    {
        Approved,
        ApprovedWithMore,
        ApprovedWithNoMeds,
        Denied
    }
}
