/*
 * Opens a patient's appointments from an open event whose payload carries a patient id.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("patientAppointments")]
    public class OpenPatientAppointments : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A host that is not a PrmForm ends the call quietly, before the payload is read.
            if (!(hostForm is PrmForm form)) return;
            
            // The "Data" entry is converted to OpenDemographicsArgs and only its PatientId is
            // used. An event without that entry throws ApplicationException instead of opening
            // anything.
            if(data.Data.TryGetValue("Data", out var args)) {
                var openDemoArgs = args.ToObject<OpenDemographicsArgs>();
                var patientId = openDemoArgs.PatientId;
                MainMenu.OpenPatientAppointments(form, patientId, true);
            }else
                throw new ApplicationException("Invalid Data Object");
        }

        public override void Dispose()
        {
        }
    }
}
