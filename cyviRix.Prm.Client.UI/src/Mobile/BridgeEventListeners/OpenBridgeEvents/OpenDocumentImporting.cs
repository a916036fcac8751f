/*
 * Handles the "importFilesForDocumentLinking" bridge event. When the user passes the
 * "documentlinking" access check, it calls
 * ControlDocumentLinkingImport.ImportFilesForDocumentLinking.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using JsBridge.Models;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("importFilesForDocumentLinking")]
	public class OpenDocumentImporting : BridgeOpenEventBase
	{
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "documentlinking", false))
			{
				return;
			}
			// Called with no arguments, so neither the event payload nor the host form reaches the
			// import.
			ControlDocumentLinkingImport.ImportFilesForDocumentLinking();
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
