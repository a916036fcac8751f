/*
 * Reruns licensing and then reloads the current user while a spinning progress form is shown over
 * the host. Relicense on LicenseVerification is started through SyncTaskManagerClient against the
 * master server first, and the user reload follows it. A failed reload is reported in a message
 * box.
 */
using System.Windows.Forms;
using cyviRix.Framework.Service;
using cyviRix.Prm.Client;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("operationsReloadLicense")]
    public class OpenOperationsReloadLicense : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host must be a PrmForm or this cast throws. The using block disposes the
            // progress form even when a step below throws and Close is skipped.
            using (FormSpinningProgress progressForm = new FormSpinningProgress((PrmForm)hostForm, true))
            {
                SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(PrmApplication.RuntimeContext.MasterServer, typeof (global::FrameworkBO.Util.LicenseVerification), "Relicense");

                string msg;
                // On failure LoadCurrentUser fills msg, which becomes the message box text. This
                // box is shown without an owner window.
                if (!PrmApplication.ApplicationContext.LoadCurrentUser(out msg))
                {
                    MessageBox.Show(msg, "Reload User Error", MessageBoxButtons.OK);
                }

                progressForm.Close();
            }
        }

        public override void Dispose()
        {
        }
    }
}
