/*
 * Handles "billingPaymentsTrackTransaction" bridge events by opening the transaction search on the
 * host form. The event data is not read.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PaymentEntry;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing payments track transaction search result.
    /// </summary>
    [BridgeEventOpenType("billingPaymentsTrackTransaction")]
    public class OpenBillingPaymentsTrackTransaction : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The unchecked cast throws InvalidCastException when the host is not a PrmForm,
            // rather than returning quietly.
            ControlFindTransaction.TrackTransactions((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
