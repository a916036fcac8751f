using System.Linq;

namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// These numbers are shared with other systems and stored, so existing values stay fixed.
    /// Request and response pairs sit next to each other.
    /// </summary>
    public enum MessageType
    {
        CancelRx = 1,
        CancelRxResponse = 2,
        Error = 3, //Neither sent back to api sent from api
        NewRx = 4,
        RefillRequest = 5,
        RefillResponse = 6,
        RxChangeRequest = 7,
        RxChangeResponse = 8,
        RxFill = 9,
        RxHistoryRequest = 10,
        Status = 11, //Neither sent back to api sent from api
        Verify = 12, //Neither sent back to api sent from api
        RxHistoryResponse = 13,
        RxFillIndicatorChange = 14
    }
}
