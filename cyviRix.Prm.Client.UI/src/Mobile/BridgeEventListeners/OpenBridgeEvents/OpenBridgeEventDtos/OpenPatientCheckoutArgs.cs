/*
 * Payload naming the appointment to check out by Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenPatientCheckoutArgs
    {
        public Guid AppointmentId { get; set; }
    }
}
