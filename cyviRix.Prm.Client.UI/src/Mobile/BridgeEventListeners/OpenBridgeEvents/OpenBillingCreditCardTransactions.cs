/*
 * Handles "billingCreditCardTransactions" bridge events by showing credit card transaction details
 * over the host form. The event data is ignored.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening billing credit card transactions search result.
    /// </summary>
    [BridgeEventOpenType("billingCreditCardTransactions")]
    public class OpenBillingCreditCardTransactions : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A direct cast, so a host that is not a PrmForm makes this line throw
            // InvalidCastException.
            ControlCreditCardTransactions.ShowDetails((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
