/*
 * Handles the "closePatient" bridge event by asking the PatientFormsService to remove the patient
 * whose id is in the payload. It does nothing if the host is not a PrmForm, if the payload lacks
 * "Data", or if the id is Guid.Empty.
 */
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using System;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.RemovePatient
{
    [BridgeEventOpenType("closePatient")]
    public class ClosePatient : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm mainForm && data.Data.TryGetValue("Data", out JToken newVariable))
            {
                ClosePatientEventArgs eventArgs = newVariable.ToObject<ClosePatientEventArgs>();

                // An empty id is skipped, so a payload without a usable PatientId never reaches
                // RemovePatient.
                if (eventArgs.PatientId != Guid.Empty)
                {
                    PrmApplication.ApplicationContext.PatientFormsService.RemovePatient(eventArgs.PatientId);
                }
            }
        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
