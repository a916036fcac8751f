/*
 * Queue item kinds numbered 1 (NewRx) to 8 (RxChangeWithChanges); zero names none.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum QueueItemType {
		NewRx = 1,
		Refill,
		RefilleRx,
		RefillPortal,
		Refillwithchanges,
		RefillwithchangeseRx,
		RxChange,
		RxChangeWithChanges,
	}
}
