/*
 * Routing message kinds numbered 1 to 14; the last two break the alphabetical order of the rest.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum RoutingMessageType {
		CancelRx = 1,
		CancelRxResponse,
		Error,
		NewRx,
		RefillRequest,
		RefillResponse,
		RxChangeRequest,
		RxChangeResponse,
		RxFill,
		RxHistory,
		Status,
		Verify,
		RxHistoryResponse,
		RxFillIndicatorChange
	}
}
