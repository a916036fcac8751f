/*
 * Handles the "configureFNDConfiguration" bridge event by opening a CefSharp browser tile titled
 * "Full Note Dashboard Configuration". It builds one OptionsDto first, copying ConfigId from the
 * event's "Data" token when that token exists, and passes the DTO as the only option to
 * ControlMobileBrowser.Start.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using static cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FND.FNDConfiguration;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using OptionsDto = cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FND.FNDConfiguration.OptionsDto;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureFNDConfiguration")]
    public class OpenConfigureFNDConfiguration : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            var form = hostForm as IWin32Window;
            // The host is used only as an IWin32Window owner, so any host that is not a window
            // makes the event a no-op.
            if (form == null)
            {
                return;
            }

            var optionsDto = new OptionsDto();
            // Without a "Data" key the DTO keeps its default values, and the browser still opens.
            if (data.Data.TryGetValue("Data", out var argsToken))
            {
                var args = argsToken.ToObject<OpenFndConfigurationEventArgs>();
                optionsDto.ConfigId = args.ConfigId;
            }

            const EmbeddedBrowserEngine engineType = EmbeddedBrowserEngine.CefSharp;
            const string tileName = "Full Note Dashboard Configuration";
            var options = new[] { optionsDto };
            ControlMobileBrowser.Start(form, engineType, tileName, options);
        }

        public override void Dispose()
        {
        }
    }
}
