/*
 * Six billing views named by the open-bridge event DTOs.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
  public enum BillingTypeEnum
  {
    Superbills, GlobalPeriods, Ledger, LedgerFilter, RespPartyStatement, RpsMainAccount
  }
}
