/*
 * Handles the "documentDocumentLinking" bridge event by opening document linking with no folder
 * type once the "documentlinking" access check passes. Unlike the "documentLinking" handler, it
 * never reads the event payload.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using JsBridge.Models;
using System;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("documentDocumentLinking")]
	public class OpenDocumentLinkingNoContext : BridgeOpenEventBase
	{

		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "documentlinking", false))
			{
				return;
			}
			// Guid.Empty is the same value the "documentLinking" handler passes when no "Data"
			// entry is sent.
			ControlDocumentLinking.DocumentLinking(Guid.Empty);
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
