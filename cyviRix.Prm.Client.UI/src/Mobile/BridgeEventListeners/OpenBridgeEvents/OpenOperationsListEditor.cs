using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// OpenBridgeEvent for the list editor
	/// </summary>
	[BridgeEventOpenType("operationsListEditor")]
	public class OpenOperationsListEditor : BridgeOpenEventBase
	{

		/// <summary>
		/// Open the "List Editor" window in the mobile component.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// Returns without opening the list editor if the user lacks the "listeditor" right.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "listeditor", false))
			{
				return;
			}
			// Opens the list editor as its own threaded form, with no payload read.
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.PrmListEditor");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
