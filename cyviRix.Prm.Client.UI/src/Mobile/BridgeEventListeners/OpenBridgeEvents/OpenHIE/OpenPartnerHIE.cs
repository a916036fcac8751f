/*
 * Handles the "partnerHIE" bridge event. It reads an appointment id from the payload and passes it
 * to ControlAppointment.PartnerHIEUtil_ProcessAll. A payload without a "Data" entry raises an
 * ApplicationException. The host form is not consulted.
 */
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using System;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenHIE
{
    [BridgeEventOpenType("partnerHIE")]
    public class OpenPartnerHIE : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (data.Data.TryGetValue("Data", out JToken newVariable))
            {
                // Only AppointmentId is used from OpenPartnerHIEArgs.
                var appointmentId = newVariable.ToObject<OpenPartnerHIEArgs>().AppointmentId;

                ControlAppointment.PartnerHIEUtil_ProcessAll(appointmentId);

                // Returning here keeps a handled payload from reaching the throw below.
                return;
            }

            throw new ApplicationException("Invalid Data Object");

        }

        public override void Dispose()
        {
            //no current implementation of dispose
        }
    }
}
