using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    /// <summary>Payload of "submitControlledSubstanceForPatient": whose controlled substance history to request.</summary>
    public class OpenControlledSubstancePartnerSubmitPatientArgs
    {
        public Guid PatientId { get; set; }
        public Guid ProviderId { get; set; }
        public Guid ServiceSiteId { get; set; }
        public Guid MessageId { get; set; }
    }
}
