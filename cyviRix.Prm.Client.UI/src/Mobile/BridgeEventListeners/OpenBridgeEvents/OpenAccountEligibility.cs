/*
 * Handles "accountEligibility" bridge events by reading an account id from the event's "Data"
 * object and opening the eligibility view for that account over the host form. A host that is not
 * a PrmForm makes the call return with no effect, and a missing "Data" object throws.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening eligibility with args.
    /// </summary>
    [BridgeEventOpenType("accountEligibility")]
    public class OpenAccountEligibility : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is not PrmForm Parent)
                return;

            if (!data.Data.TryGetValue("Data", out var eventData))
            {
                throw new System.ApplicationException("Invalid Data Object");
            }

            var args = eventData.ToObject<OpenAccountEligibilityArgs>();

            // The id goes to OpenEligibility as deserialized, with no check for an empty value.
            var AccountUid = args.AccountId;

            MainMenu.OpenEligibility(Parent, AccountUid);
        }

        public override void Dispose()
        {
        }
    }
}
