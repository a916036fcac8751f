/*
 * Payer credit payload. Both ids are nullable, so either the responsible party or the insurance
 * payer may be absent.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenPayerCreditEventArgs
    {
        public Guid? AccountResponsiblePartyUid { get; set; }
        public Guid? InsurancePayerUid { get; set; }
    }
}
