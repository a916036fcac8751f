/*
 * Handles "existingAppointment" bridge events by opening the appointment editor over the host form
 * for the appointment id in the event's "Data" object. A host that is not a PrmForm makes the call
 * return quietly, while a missing "Data" object throws.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.Scheduler;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening existing appointment
    /// </summary>
    [BridgeEventOpenType("existingAppointment")]
    public class OpenExistingAppointment : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is not PrmForm Parent)
                return;

            if (!data.Data.TryGetValue("Data", out var eventData))
            {
                throw new System.ApplicationException("Invalid Data Object");
            }

            // The id is passed on as deserialized, with no check for an empty value.
            var id = eventData.ToObject<OpenExistingAppointmentArgs>().AppointmentId;

            // Null is passed as the OK action, so nothing extra is run by this handler when the
            // edit is confirmed.
            ControlAppointmentEdit.ModifyAppointmentWithOkAction(Parent, id, null);
        }

        public override void Dispose()
        {
        }
    }
}
