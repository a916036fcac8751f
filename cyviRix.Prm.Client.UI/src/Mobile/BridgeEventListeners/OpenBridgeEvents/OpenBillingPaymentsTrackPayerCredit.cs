/*
 * Handles "billingPaymentsTrackPayerCredit" bridge events by opening payer credit tracking on the
 * host form. The event data is ignored.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Billing;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing payments track payer credit search result.
    /// </summary>
    [BridgeEventOpenType("billingPaymentsTrackPayerCredit")]
    public class OpenBillingPaymentsTrackPayerCredit : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The cast is unchecked, so any host that is not a PrmForm causes an
            // InvalidCastException here.
            ControlPayerCreditFilter.TrackPayerCredit((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
