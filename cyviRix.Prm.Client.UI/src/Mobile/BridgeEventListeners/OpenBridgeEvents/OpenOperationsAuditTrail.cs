/*
 * Handles the "operationsAuditTrail" bridge event by opening the generic FormSearch window hosting
 * ControlAuditFilter with the text "Audit Trail", provided the user passes the "audittrail" access
 * check.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using JetBrains.Annotations;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Audit;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// OpenBridgeEventBase for the Audit Trail
	/// </summary>
	[BridgeEventOpenType("operationsAuditTrail")]
	public class OpenOperationsAuditTrail : BridgeOpenEventBase
	{
		/// <summary>
		/// Opens the Audit Trail window
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// The host must be a WinForms Form or this cast throws.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "audittrail", false))
			{
				return;
			}
			// The filter is named by its fully qualified type name, unlike the job history
			// handler, which passes only ControlJobHistoryFilter.
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", "cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Audit.ControlAuditFilter", "Audit Trail");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
