/*
 * Handles "billingCreditCardBatchProcOfCCConsent" bridge events by opening the batch credit card
 * consent view from the main menu on the host form. The event data is ignored.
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
    /// Class for opening billing credit card propcess of ccconsent search result.
    /// </summary>
    [BridgeEventOpenType("billingCreditCardBatchProcOfCCConsent")]
    public class OpenBillingCreditCardBatchProcOfCCConsent : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The cast is unchecked, so a host that is not a PrmForm throws InvalidCastException
            // rather than being skipped.
            MainMenu.OpenBatchCreditCardConsent((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
