using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// OpenBridgeEvent for the About menu
	/// </summary>
	[BridgeEventOpenType("helpAbout")]
	public class OpenHelpAbout : BridgeOpenEventBase
	{


		/// <summary>
		/// Opens the help->about form
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// Opens the about box with no access check and no payload.
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.PrmAboutBox");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}

	}
}
