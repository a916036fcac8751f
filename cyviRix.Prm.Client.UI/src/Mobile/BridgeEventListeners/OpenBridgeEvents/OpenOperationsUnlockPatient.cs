/*
 * Gates the unlock patient filter on the host form's "unlockpatient" right, then passes the search
 * form type name, the unlock filter control name and its title to PrmForm.StartThreadedForm.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("operationsUnlockPatient")]
    public class OpenOperationsUnlockPatient : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // Returning here on refusal means the filter form is never started.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "unlockpatient")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", "cyviRix.Prm.Client.UI.ControlUnlockPatientFilter", "Unlock Patient Filter");
        }

        public override void Dispose()
        {
        }
    }
}
