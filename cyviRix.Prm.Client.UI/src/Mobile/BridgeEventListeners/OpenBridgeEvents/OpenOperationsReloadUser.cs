/*
 * Reloads the current user while a spinning progress form covers the host, and reports a failed
 * reload in a message box owned by the host form.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("operationsReloadUser")]
    public class OpenOperationsReloadUser : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The cast requires hostForm to be a PrmForm. The using block disposes the progress
            // form even if an exception skips Close below.
            using (FormSpinningProgress progressForm = new FormSpinningProgress((PrmForm)hostForm, true))
            {
                string msg;
                // msg is filled by LoadCurrentUser and is only shown when the call returns false.
                if (!PrmApplication.ApplicationContext.LoadCurrentUser(out msg))
                {
                    MessageBox.Show((PrmForm)hostForm, msg, "Reload User Error", MessageBoxButtons.OK);
                }

                progressForm.Close();
            }
        }

        public override void Dispose()
        {
        }
    }
}
