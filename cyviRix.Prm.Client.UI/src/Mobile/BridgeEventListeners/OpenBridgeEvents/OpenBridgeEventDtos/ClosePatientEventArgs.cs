/*
 * The payload for a close-patient bridge event, holding only the patient's Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class ClosePatientEventArgs
    {
        public Guid PatientId { get; set; }
    }
}
