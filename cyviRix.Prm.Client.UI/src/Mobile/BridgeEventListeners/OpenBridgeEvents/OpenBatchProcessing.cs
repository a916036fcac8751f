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
	/// OpenBridgeEventBase that opens the batch processing window from the Angular UI
	/// </summary>
	[BridgeEventOpenType("documentBatchProcessing")]
	public class OpenBatchProcessing : BridgeOpenEventBase
	{

		/// <summary>
		/// Opens the batch processing PrmForm
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// The access check runs before anything opens, so a user without the "batchprocess"
			// right gets no window; the third argument is passed as false here, unlike the
			// demographics and message center checks that use the default.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "batchprocess", false))
			{
				return;
			}
			// Opens a generic search form hosting the batch process filter control, titled "Batch
			// Process".
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterBatchProcess", "Batch Process");
		}


		/// <summary>
		/// Perform any cleanup of resources
		/// </summary>
		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
