/*
 * Handles "billingPaymentsEDIResponses" bridge events by opening ERA tracking on the host form.
 * The event data is not read.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.ERA;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening payment edi responses search result.
    /// </summary>
    [BridgeEventOpenType("billingPaymentsEDIResponses")]
    public class OpenBillingPaymentsEDIResponses : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A direct cast, so a host that is not a PrmForm throws InvalidCastException at this
            // point.
            ControlERATrackingFilter.TrackERA((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
