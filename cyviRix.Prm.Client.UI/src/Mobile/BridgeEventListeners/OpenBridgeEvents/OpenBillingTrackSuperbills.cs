/*
 * Handles "billingTrackSuperbills" bridge events by opening superbill tracking on the host form.
 * The event data is ignored.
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
    /// Class for opening billing track superbill search result.
    /// </summary>
    [BridgeEventOpenType("billingTrackSuperbills")]
    public class OpenBillingTrackSuperbills : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A direct cast, so any host that is not a PrmForm raises InvalidCastException at this
            // line.
            ControlSuperbillFilter.TrackSuperbill((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
