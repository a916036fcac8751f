/*
 * Payload pairing the appointment and patient Guids for a new superbill.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenNewSuperbillArgs
    {
        public Guid AppointmentId { get; set; }
        public Guid PatientId { get; set; }
    }
}
