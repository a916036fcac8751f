/*
 * Payload holding a single nullable ArBatchId Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenArBatchDefaultArgs
    {
        public Guid? ArBatchId { get; set; }

    }
}
