/*
 * Payload naming one pharmacy by Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenPharmacyEventArgs
    {
        public Guid PharmacyUid { get; set; }
    }
}
