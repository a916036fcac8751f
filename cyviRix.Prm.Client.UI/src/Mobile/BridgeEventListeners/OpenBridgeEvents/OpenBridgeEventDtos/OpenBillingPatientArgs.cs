/*
 * Payload with a patient Guid and the billing type to open.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenBillingPatientArgs
    {
        public Guid PatientId { get; set; }
        public BillingTypeEnum BillingType { get; set; }
    }
}
