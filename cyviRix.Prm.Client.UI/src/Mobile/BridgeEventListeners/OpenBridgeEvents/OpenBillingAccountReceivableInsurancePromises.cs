/*
 * Handles "billingAccountReceivableInsurancePromises" bridge events by showing the insurance
 * promise filter on the host form. The event data is not read.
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
    /// Class for opening billing account receivable insurance promises search result.
    /// </summary>
    [BridgeEventOpenType("billingAccountReceivableInsurancePromises")]
    public class OpenBillingAccountReceivableInsurancePromises : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // This is a direct cast with no type check, so a host that is not a PrmForm raises
            // InvalidCastException here rather than returning.
            ControlInsurancePromiseFilter.ShowInsurancePromiseFilter((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
