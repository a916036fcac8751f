/*
 * Opens the patient dashboard for the patient and UI configuration named in the event payload. The
 * payload's "Data" entry is converted to OpenNewFndArgs, and both ids go to
 * MainMenu.PatientDashboard along with the host form.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("newFnd")]
    public class OpenPatientDashboard : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // Hosts that are not a PrmForm return silently, before the payload is checked.
            if (!(hostForm is PrmForm form)) return;
            
            // A missing "Data" entry throws ApplicationException, so a caller must always send the
            // payload for this event type.
            if(data.Data.TryGetValue("Data", out var args)) {
                var openNewFndArgs = args.ToObject<OpenNewFndArgs>();
                var patientId = openNewFndArgs.PatientId;
                var uiConfigurationId = openNewFndArgs.UIConfigurationId;
                MainMenu.PatientDashboard(form, patientId, uiConfigurationId);
            }else
                throw new ApplicationException("Invalid Data Object");
        }

        public override void Dispose()
        {
        }
    }
}
