/*
 * Handles "billingAccountReceivablePrintCollectionLetters" bridge events by showing the collection
 * letter print queue filter on the host form. The event data is ignored.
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
    /// Class for opening billing account receivable print collection letters search result.
    /// </summary>
    [BridgeEventOpenType("billingAccountReceivablePrintCollectionLetters")]
    public class OpenBillingAccountReceivablePrintCollectionLetters : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A direct cast, so any host that is not a PrmForm throws InvalidCastException instead
            // of being skipped.
            ControlCollectionLetterPrintQueueFilter.ShowCollectionLetterPrintQueueFilter((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
