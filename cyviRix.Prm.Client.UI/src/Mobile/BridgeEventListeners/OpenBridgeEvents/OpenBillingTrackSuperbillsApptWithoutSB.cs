/*
 * Handles the "billingTrackSuperbillsApptWithoutSB" bridge event by opening appointment tracking
 * on the host form; the event payload is not read.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Billing;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("billingTrackSuperbillsApptWithoutSB")]
    public class OpenBillingTrackSuperbillsApptWithoutSB : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The direct cast throws InvalidCastException if the host is not a PrmForm.
            ControlTrackApptsWithoutSuperbill.TrackApptsWithoutSuperbill((PrmForm) hostForm);
        }

        public override void Dispose()
        {
           
        }
    }
}
