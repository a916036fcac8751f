/*
 * Opens the external patient search by handing the search form type name, the external patient
 * filter control name and its title to PrmForm.StartThreadedForm. No access check runs first, and
 * neither the event payload nor the host form is read.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("schedulerExternalPatients")]
    public class OpenSchedulerExternalPatients : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterExternalPatient",
                                      "External Patients");
        }

        public override void Dispose()
        {
        }
    }
}
