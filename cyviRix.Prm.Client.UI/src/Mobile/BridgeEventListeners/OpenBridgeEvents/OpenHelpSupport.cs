using System.Diagnostics;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using cyviRix.Prm.BusinessObject;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// Opens a link to the Support Website from the help menu of the angular UI
	/// </summary>
	[BridgeEventOpenType("helpSupport")]
	public class OpenHelpSupport : BridgeOpenEventBase
	{

		/// <summary>
		/// Opens the link to the support website
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			//Get support url from data.
			string url = PrmApplication.ApplicationContext.CurrentUser.GetProperty<string>("Support URL");

			// A missing or empty "Support URL" property throws, so the shell is never started with
			// an empty target.
			if (string.IsNullOrEmpty(url))
			{
				throw new DeveloperException("The Support URL is missing from the ListProductParameter table");
			}
			// Starts the URL through the shell so the system default handler opens it, and
			// ErrorDialog shows launch failures to the user.
			using (Process invokeFileProcess = new Process())
			{
				invokeFileProcess.StartInfo.ErrorDialog = true;
				invokeFileProcess.StartInfo.FileName = url;
				invokeFileProcess.Start();
			}

		}


		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
