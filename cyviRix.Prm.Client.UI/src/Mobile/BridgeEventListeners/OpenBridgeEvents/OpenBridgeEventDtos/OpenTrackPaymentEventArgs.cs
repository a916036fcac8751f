/*
 * Payload naming one deposit by Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenTrackPaymentEventArgs
    {
        public Guid DepositUid { get; set; }
    }
}
