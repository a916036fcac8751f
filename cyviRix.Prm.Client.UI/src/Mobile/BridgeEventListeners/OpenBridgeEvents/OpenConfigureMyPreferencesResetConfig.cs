/*
 * Handles the "configureMyPreferencesResetConfig" bridge event by passing the host form to
 * MainMenu.ResetConfiguration.
 */
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureMyPreferencesResetConfig")]
    public class OpenConfigureMyPreferencesResetConfig : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The cast requires a PrmForm host; any other host throws InvalidCastException before
            // the reset runs.
            MainMenu.ResetConfiguration((PrmForm) hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
