/*
 * Handles the "exitApplication" bridge event. When an application context with a main form exists,
 * the app exits by closing that main form. Otherwise it falls back to PrmForm.ExitApplication with
 * no form.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.ExitApplication
{
    [BridgeEventOpenType("exitApplication")]
    public class ExitApplication : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.MainForm != null)
            {
                // The direct cast throws InvalidCastException if the main form is not a PrmForm.
                var mainForm = (PrmForm)PrmApplication.ApplicationContext.MainForm;
                mainForm.Close();
            } else
            {
                // This branch is reached when there is no application context or it has no main
                // form yet.
                PrmForm.ExitApplication(null);
            }
        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
