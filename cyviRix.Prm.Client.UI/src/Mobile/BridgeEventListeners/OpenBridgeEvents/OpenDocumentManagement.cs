/*
 * Handles the "documentDocumentManagement" bridge event by opening the generic FormSearch window
 * with the document management filter control and the text "Document Management", gated on the
 * "documentmanagement" access right.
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
	[BridgeEventOpenType("documentDocumentManagement")]
	public class OpenDocumentManagement : BridgeOpenEventBase
	{

		/// <summary>
		/// Opens the Document Management PrmForm
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// The cast throws InvalidCastException for a host that is not a WinForms Form.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "documentmanagement", false))
			{
				return;
			}
			// The same FormSearch call, with a different filter type and text, serves the audit
			// trail, job history, batch process and message center handlers.
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlDocumentManagementFilter", "Document Management");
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
