/*
 * The responsible-party Guid that OpenAccountResponsibleParty reads from the event's Data token.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenAccountResponsiblePartyEventArgs
    {
        public Guid AccountResponsiblePartyUid { get; set; }
    }
}
