/*
 * Payload naming one ERA claim payment info record by Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenERAErrorsEventArgs
    {
        public Guid ERAClaimPaymentInfoUid { get; set; }
    }
}
