/*
 * Opens the message center for the "messageCenter" bridge event. The host must be a window and
 * must pass the "messagecenter" access check. A filter id is then taken from the payload's "Data"
 * entry if one is present. A non-empty id opens FormSearch with the message center filter and that
 * id, while an empty or missing one builds FormSearch directly through a factory delegate.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Messaging;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// OpenBridgeEvent that opens message center
	/// </summary>
	[BridgeEventOpenType("messageCenter")]
	public class OpenMessageCenter : BridgeOpenEventBase
	{

		/// <summary>
		/// Open Message Center
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// This is a pattern match rather than a cast, so a host that is not an IWin32Window,
			// null included, returns quietly instead of throwing.
			if (!(hostForm is IWin32Window ownerWindow)) {
				return;
			}
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(ownerWindow, "messagecenter"))
			{
				return;
			}

			// Guid.Empty doubles as the marker for no filter: a missing "Data" entry and an
			// explicit empty FilterId both take the else branch below.
			Guid filterId = Guid.Empty;
			//set filterId if sent from mobile UI (angular), else use the old message center
			if (data.Data.TryGetValue("Data", out var jToken))
			{
				OpenMessageCenterArgs parsed = jToken.ToObject<OpenMessageCenterArgs>();
				filterId = parsed.FilterId;
			}

			if (filterId != Guid.Empty)
			{
				PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", "cyviRix.Prm.Client.UI.Messaging.ControlMessageCenterFilter", "Message Center", filterId);
			}
			else
			{
				PrmForm.StartThreadedForm<FormSearch>(() => new FormSearch("cyviRix.Prm.Client.UI.Messaging.ControlMessageCenterFilter", "Message Center"), "cyviRix.Prm.Client.UI.Messaging.ControlMessageCenterFilter");
			}

		}
	}
}
