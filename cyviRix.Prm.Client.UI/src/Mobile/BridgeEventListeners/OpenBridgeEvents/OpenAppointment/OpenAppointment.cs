/*
 * Handles an "appointment" open request from the bridge. When the host is a PrmForm, it reads the
 * "Data" token into the appointment DTO and opens the appointment for editing through
 * ControlAppointmentEdit. A missing "Data" token throws, and a host of any other type is ignored.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.Scheduler;
using JsBridge.Models;
using Neo;
using Newtonsoft.Json.Linq;
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenAppointment
{
    [BridgeEventOpenType("appointment")]
    public class OpenAppointment : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            if (hostForm is PrmForm prmForm)
            {
               
                // The payload must be wrapped in a "Data" property. Without it the handler throws
                // instead of opening anything.
                if (data.Data.TryGetValue("Data", out JToken argsJson))
                {
                    var args = argsJson.ToObject<OpenBridgeEventDtos.OpenAppointmentEventArgs>();
                    var appointmentUid = args.AppointmentUid;
                    // A missing AppointmentUid in the JSON deserializes to Guid.Empty, which is
                    // passed here unchanged. Both flags are false.
                    ControlAppointmentEdit.ModifyAppointment(prmForm, args.AppointmentUid, false, false);
                }
                else
                {
                    throw new ApplicationException("Invalid Data Object");
                }

            }
          
        }
    }
}
