/*
 * Payload shape with two non-nullable Guids: a patient id and an appointment id.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenAppointmentChargeTicketArgs
    {
        public Guid PatientId { get; set; }
        
        public Guid AppointmentId { get; set; }
    }
}
