/*
 * This is tagged as the handler for the "configureFNDConfigurationUserList" bridge event, but its
 * Open and Dispose bodies are both empty, so handling the event has no effect.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureFNDConfigurationUserList")]
    public class OpenConfigureFNDConfigurationUserList : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
        }

        public override void Dispose()
        {
        }
    }
}
