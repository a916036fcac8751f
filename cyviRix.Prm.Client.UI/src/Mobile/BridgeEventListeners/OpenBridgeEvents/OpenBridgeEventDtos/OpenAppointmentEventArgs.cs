/*
 * The appointment Guid that OpenAppointment reads from the event's Data token.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenAppointmentEventArgs
    {
        public Guid AppointmentUid { get; set; }
    }
}
