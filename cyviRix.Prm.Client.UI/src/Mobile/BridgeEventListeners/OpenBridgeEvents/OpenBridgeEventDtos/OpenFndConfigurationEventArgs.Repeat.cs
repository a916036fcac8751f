/*
 * Payload holding the ConfigId that OpenConfigureFNDConfiguration copies into its browser options.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
	public class OpenFndConfigurationEventArgs
	{
		public Guid ConfigId { get; set; }
	}
}
