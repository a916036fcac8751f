/*
 * Payload pairing a patient Guid with one of their visits.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenVisitEventArgs
    {
        public Guid PatientUid { get; set; }
        public Guid VisitUid { get; set; }
    }
}
