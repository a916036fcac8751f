/*
 * Handles the "documentDocumentLinkingOld" bridge event behind the same "documentlinking" access
 * right as the other document linking handlers. Instead of calling ControlDocumentLinking, it
 * starts the FormScanDoc form by its type name.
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
	[BridgeEventOpenType("documentDocumentLinkingOld")]
	public class OpenDocumentLinkingOld : BridgeOpenEventBase
	{

		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// A denied check returns before any form is started.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "documentlinking", false))
			{
				return;
			}
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.FormScanDoc");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
