/*
 * Handles "billingFinancialBatch" bridge events by opening AR batch tracking on the host form. The
 * event data is not read.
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
    /// Class for opening billing financial batch search result.
    /// </summary>
    [BridgeEventOpenType("billingFinancialBatch")]
    public class OpenBillingFinancialBatch : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The cast is unchecked, so a host that is not a PrmForm throws InvalidCastException
            // here.
            ControlARBatchFilter.TrackARBatch((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
