/*
 * Answers the "helpContent" bridge event by opening the compiled HTML help file PRM_Help.chm at
 * its default page, with the host form as owner.
 */
using System.Windows.Forms;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("helpContent")]
	public class OpenHelpContents : BridgeOpenEventBase
	{
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// The file name is appended directly to CommonStorageLib.UserBasmeltaLia, so that
			// value must already end with a path separator.
			string helpFile = CommonStorageLib.UserBasmeltaLia + "PRM_Help.chm";
			Help.ShowHelp((PrmForm)hostForm, helpFile);
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
