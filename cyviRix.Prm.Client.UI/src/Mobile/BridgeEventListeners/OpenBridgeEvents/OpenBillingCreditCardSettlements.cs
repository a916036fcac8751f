/*
 * Handles "billingCreditCardSettlements" bridge events by showing the settlement history details
 * over the host form. The event data is not used.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing credit card settlements search result.
    /// </summary>
    [BridgeEventOpenType("billingCreditCardSettlements")]
    public class OpenBillingCreditCardSettlements : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The unchecked cast throws InvalidCastException when the host is not a PrmForm,
            // instead of returning quietly.
            ControlEasyPaySettlementHistory.ShowDetails((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
