/*
 * Payload naming an e-claim file by Guid, with an IsXml flag.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenEClaimFileArgs
    {
        public bool IsXml { get; set; }
        public Guid EClaimFileId { get; set; }
    }
}
