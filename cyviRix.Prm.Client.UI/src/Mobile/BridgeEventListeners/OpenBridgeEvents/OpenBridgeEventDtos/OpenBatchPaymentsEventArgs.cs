/*
 * Payload naming one AR batch by Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenBatchPaymentsEventArgs
    {
        public Guid ARBatchUid { get; set; }
    }
}
