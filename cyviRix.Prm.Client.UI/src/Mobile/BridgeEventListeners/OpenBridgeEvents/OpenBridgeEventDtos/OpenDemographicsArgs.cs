/*
 * Payload shape holding only a patient id Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenDemographicsArgs
    {
        public Guid PatientId { get; set; }
    }
}
