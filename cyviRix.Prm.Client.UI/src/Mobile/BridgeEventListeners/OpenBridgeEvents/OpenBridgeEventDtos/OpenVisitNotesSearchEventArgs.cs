/*
 * Payload holding one visit notes filter id as a Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenVisitNotesSearchEventArgs
	{
		public Guid VisitNotesFilterId { get; set; }
	}
}
