/*
 * Plain holder for one settable superbill id of type Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	public class OpenSuperbillArgs
	{
		public Guid SuperbillId { get; set; }
	}
}
