/*
 * Handles "billingPaymentsTrackPayments" bridge events by opening deposit tracking on the host
 * form. The event data is not used.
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
    /// Class for opening billing payments track payments search result.
    /// </summary>
    [BridgeEventOpenType("billingPaymentsTrackPayments")]
    public class OpenBillingPaymentsTrackPayments : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A direct cast, so a host that is not a PrmForm throws InvalidCastException before
            // anything opens.
            ControlDepositFilter.TrackDeposits((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
