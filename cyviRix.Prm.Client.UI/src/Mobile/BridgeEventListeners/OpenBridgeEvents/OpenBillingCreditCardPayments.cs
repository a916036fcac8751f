/*
 * Handles "billingCreditCardPayments" bridge events by showing scheduled credit card payment
 * details over the host form. The event data is not read.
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
    /// Class for opening billing credit card payments search result.
    /// </summary>
    [BridgeEventOpenType("billingCreditCardPayments")]
    public class OpenBillingCreditCardPayments : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A direct cast, so any host that is not a PrmForm throws InvalidCastException before
            // the details are shown.
            ControlCreditCardScheduledPayments.ShowDetails((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
