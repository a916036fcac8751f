/*
 * Opens the FormSearch window with the job history filter and the text "Job History" for the
 * "operationsJobHistory" bridge event, once the "jobhistory" access check passes.
 */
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
	/// OpenBridgeEventBase for the Operation -> Job History Window
	/// </summary>
	[BridgeEventOpenType("operationsJobHistory")]
	public class OpenOperationsJobHistory : BridgeOpenEventBase
	{
		/// <summary>
		/// Opens the JobHistoryWindow
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "jobhistory", false))
			{
				return;
			}
			// Only the short name ControlJobHistoryFilter is given here, while the other
			// FormSearch handlers pass namespace-qualified names; how the string is resolved is up
			// to StartThreadedForm.
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", "ControlJobHistoryFilter", "Job History");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
