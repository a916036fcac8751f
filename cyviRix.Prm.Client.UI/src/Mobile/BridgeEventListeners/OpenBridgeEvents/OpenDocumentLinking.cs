/*
 * Opens document linking for the "documentLinking" bridge event, optionally scoped to a folder
 * type sent by the web UI. After the "documentlinking" access check, it reads the "Data" entry of
 * the event payload. When that entry is present its DocumentLinkingFolderTypeId is passed on;
 * otherwise Guid.Empty is.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("documentLinking")]
	public class OpenDocumentLinking : BridgeOpenEventBase
	{

		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// This hard cast runs before the as-check below, so a host that is not a PrmForm
			// throws here rather than being skipped.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((PrmForm)hostForm, "documentlinking", false))
			{
				return;
			}
			PrmForm form = hostForm as PrmForm;
			if (form != null)
			{
				if (data.Data.TryGetValue("Data", out var jToken))
				{
					Guid documentLinkingFolderTypeId = jToken.ToObject<Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos.OpenDocumentLinkingArgs>()
						.DocumentLinkingFolderTypeId;

					ControlDocumentLinking.DocumentLinking(documentLinkingFolderTypeId);
					return;
				}
				ControlDocumentLinking.DocumentLinking(Guid.Empty);
			}
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
