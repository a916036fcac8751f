/*
 * Handles the "documentDicomImgViewer" bridge event by starting the FormDICOMViewer form, named by
 * its full type name, through PrmForm.StartThreadedForm once the "dicomimageviewer" access check
 * passes.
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
	[BridgeEventOpenType("documentDicomImgViewer")]
	public class OpenDicomImageViewer : BridgeOpenEventBase
	{

		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// The cast throws InvalidCastException for a host that is not a WinForms Form.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "dicomimageviewer", false))
			{
				return;
			}
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Attachments.FormDICOMViewer");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
