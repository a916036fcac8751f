/*
 * Handles the "configureFNDConfigurationDST" bridge event by starting a CefSharp browser tile
 * titled "FND Dx Tile Configuration" with one default OptionsDto. The event payload is not read.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using static cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FND.FndDxConfiguration;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureFNDConfigurationDST")]
    public class OpenConfigureFNDConfigurationDST : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // Because this is a direct cast, a host that is not a PrmForm throws
            // InvalidCastException instead of returning quietly.
            var form = (PrmForm) hostForm;
            const EmbeddedBrowserEngine engineType = EmbeddedBrowserEngine.CefSharp;
            const string tileName = "FND Dx Tile Configuration";
            var options = new[] { new OptionsDto() };
            ControlMobileBrowser.Start(form, engineType, tileName, options);
        }

        public override void Dispose()
        {
        }
    }
}
