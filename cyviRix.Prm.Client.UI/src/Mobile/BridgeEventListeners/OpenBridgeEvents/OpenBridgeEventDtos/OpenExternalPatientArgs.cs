/*
 * Payload with a required external patient id, an optional patient id and a refresh id string.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenExternalPatientArgs
    {
        public Guid ExternalPatientId { get; set; }

        public Guid? PatientId { get; set; }

        public string RefreshId { get; set; }
    }
}
