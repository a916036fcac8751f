/*
 * Answers the "documentBatchImport" bridge event by checking the "bulkpatientimport" access right
 * and, when it is granted, passing the host form to BulkPatientImport.Start.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Demographics;
using JsBridge.Models;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("documentBatchImport")]
	public class OpenDocumentBatchImport : BridgeOpenEventBase
	{
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// Both casts to PrmForm throw InvalidCastException when the host is some other
			// IPrmForm.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((PrmForm)hostForm, "bulkpatientimport", false))
			{
				return;
			}
			BulkPatientImport.Start((PrmForm)hostForm);
		}


		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
