/*
 * Handles the "messageInstantMessage" bridge event by opening instant messaging through MainMenu
 * for the host form once the "instantmessaging" access check passes.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("messageInstantMessage")]
	public class OpenMessageInstantMessage : BridgeOpenEventBase
	{

		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "instantmessaging", false))
			{
				return;
			}

			// The host is cast to Form for the check and to PrmForm here, so it must be both or an
			// InvalidCastException is thrown.
			MainMenu.OpenInstantMessaging((PrmForm)hostForm);
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
