/*
 * Payload holding a patient id and a UI configuration id, both Guids.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenNewFndArgs
    {
        public Guid PatientId { get; set; }

        public Guid UIConfigurationId { get; set; }
    }
}
