/*
 * Handles the "configureSignaturePad" bridge event by opening signature pad configuration on the
 * host form, without reading the payload.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureSignaturePad")]
    public class OpenConfigureSignaturePad : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The direct cast throws InvalidCastException if the host is not a PrmForm.
            ControlConfigureSignaturePad.ConfigureSignaturePad((PrmForm)hostForm);
        }

        public override void Dispose()
        {
            
        }
    }
}
