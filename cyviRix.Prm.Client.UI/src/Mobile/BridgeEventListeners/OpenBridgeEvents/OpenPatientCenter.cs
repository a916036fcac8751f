/*
 * Opens the patient filter search when the host grants "demographics" access.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("patientCenter")]
    public class OpenPatientCenter : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // Only IWin32Window is required here, not Form, so any host that implements it can
            // pass. Any other host returns with nothing opened.
            if (!(hostForm is System.Windows.Forms.IWin32Window hostWindow)) return;

            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(hostWindow, "demographics")) return;

            // The lambda defers building the FormSearch, with its patient filter name and title,
            // to StartThreadedForm. StartThreadedForm also receives the same filter name as its
            // second argument.
            PrmForm.StartThreadedForm(() =>
                                          {
                                              FormSearch form = new FormSearch("ControlFilterPatient", "Patient Filter");
                                              return form;
                                          }, "ControlFilterPatient");
        }

        public override void Dispose()
        {
        }
    }
}
