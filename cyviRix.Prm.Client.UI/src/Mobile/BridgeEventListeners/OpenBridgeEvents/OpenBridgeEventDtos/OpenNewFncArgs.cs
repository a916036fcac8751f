/*
 * Payload with patient, appointment and clinical note type ids, plus an action name string.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenNewFncArgs
    {
        public Guid PatientId { get; set; }
        public Guid AppointmentId { get; set; }
        public Guid ClinicalNoteTypeId { get; set; }
        public string ActionName { get; set; }
    }
}
