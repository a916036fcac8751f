/*
 * Payload naming the appointment by Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenPartnerHIEArgs
    {
        public Guid AppointmentId { get; set; }
    }
}
