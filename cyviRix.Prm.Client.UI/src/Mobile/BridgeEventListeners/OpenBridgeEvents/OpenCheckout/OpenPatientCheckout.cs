/*
 * Handles the "patientCheckout" bridge event. It reads an appointment id from the payload's "Data"
 * entry and opens the checkout form for that appointment through PrmForm.StartThreadedForm. A
 * payload without "Data" raises an ApplicationException.
 */
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using System;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenCheckout
{
    [BridgeEventOpenType("patientCheckout")]
    public class OpenPatientCheckout : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (data.Data.TryGetValue("Data", out JToken newVariable))
            {
                // Only AppointmentId is taken from the deserialized OpenPatientCheckoutArgs; any
                // other fields in the token are ignored.
                var appointmentId = newVariable.ToObject<OpenPatientCheckoutArgs>().AppointmentId;

                // The lambda creates the form, and the same appointment id is passed again as
                // StartThreadedForm's second argument.
                PrmForm.StartThreadedForm<FormCheckout>(() =>
                {
                    return new FormCheckout(appointmentId);
                }, appointmentId);

                // Returning here keeps a valid payload from reaching the exception below.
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
