/*
 * Handles the "billingTrackSuperbillsTrackFinancials" bridge event by calling
 * ControlARFilter.TrackFinancials on the host form; the payload is ignored.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("billingTrackSuperbillsTrackFinancials")]
    public class OpenBillingTrackSuperbillsTrackFinancials : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The direct cast throws InvalidCastException when the host is not a PrmForm.
            ControlARFilter.TrackFinancials((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
