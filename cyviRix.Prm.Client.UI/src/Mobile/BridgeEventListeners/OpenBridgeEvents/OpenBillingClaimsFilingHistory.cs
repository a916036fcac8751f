/*
 * Handles "billingClaimsFilingHistory" bridge events by opening processed-claims tracking on the
 * host form. The event data is not read.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.TrackClaims;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing accounts receivable processed claims search result.
    /// </summary>
    [BridgeEventOpenType("billingClaimsFilingHistory")]
    public class OpenBillingClaimsFilingHistory : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A direct cast, so a host that is not a PrmForm throws InvalidCastException here.
            ControlProcessedClaimsFilter.TrackProcessedClaims((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
