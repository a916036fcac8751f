/*
 * Payload holding one external patients filter id as a Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenExternalPatientsSearchArgs
    {
        public Guid ExternalPatientsFilterId { get; set; }
    }
}
