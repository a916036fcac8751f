/*
 * Handles the "billingUpdateClosingDate" bridge event by showing the update-closing-date view on
 * the host form, without reading the payload.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Billing;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("billingUpdateClosingDate")]
    public class OpenBillingUpdateClosingDate : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The direct cast throws InvalidCastException when the host is not a PrmForm.
            ControlUpdateClosingDate.ShowUpdateClosingDate((PrmForm) hostForm);
        }

        public override void Dispose()
        {
            
        }
    }
}
