/*
 * Opens the help file PRM_Help.chm at its FAQ topic when the "helpFAQ" bridge event arrives, with
 * the host form as owner.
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
	/// OpenBridgeEventBase for the Help->FAQ button
	/// </summary>
	[BridgeEventOpenType("helpFAQ")]
	public class OpenHelpFAQ : BridgeOpenEventBase
	{
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			string helpFile = CommonStorageLib.UserBasmeltaLia + "PRM_Help.chm";
			// The third argument names the topic inside the .chm; the path is built the same way
			// as in the help contents and release notes handlers.
			Help.ShowHelp((PrmForm)hostForm, helpFile, "FAQs.htm");
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
