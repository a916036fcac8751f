/*
 * Two single-Guid payloads, one naming an appointment and one naming a message center filter.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenExistingAppointmentArgs
    {
        public Guid AppointmentId { get; set; }
    }

    public class OpenMessageCenterArgs
    {
        public Guid FilterId { get; set; }
    }
}
