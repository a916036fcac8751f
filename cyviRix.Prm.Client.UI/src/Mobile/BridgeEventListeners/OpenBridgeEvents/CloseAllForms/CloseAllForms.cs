/*
 * Handles the bridge event registered as "closeAllForms" by passing the host form straight to
 * PrmForm.CloseAllForms. The event payload is never read.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.CloseAllForms
{
    [BridgeEventOpenType("closeAllForms")]
    public class CloseAllForms : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The "as" cast hands over null rather than throwing when the host is not a PrmForm.
            PrmForm.CloseAllForms(hostForm as PrmForm);
        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
