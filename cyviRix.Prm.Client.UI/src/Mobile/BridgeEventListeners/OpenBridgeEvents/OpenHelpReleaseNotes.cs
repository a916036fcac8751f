/*
 * Opens PRM_Help.chm at its "Release Notes.htm" topic for the "helpReleaseNotes" bridge event,
 * with the host form as owner.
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
	/// <summary>
	/// OpenBridgeEventBase for the Help->ReleaseNotes menu
	/// </summary>
	[BridgeEventOpenType("helpReleaseNotes")]
	public class OpenHelpReleaseNotes : BridgeOpenEventBase
	{


		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			string helpFile = CommonStorageLib.UserBasmeltaLia + "PRM_Help.chm";
			// The cast to PrmForm throws InvalidCastException for any other IPrmForm host before
			// the help window opens.
			Help.ShowHelp((PrmForm)hostForm, helpFile, "Release Notes.htm");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
