using System.Diagnostics;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// Opens a link to the Dralano Academy Website from the help menu of the angular UI
	/// </summary>
	[BridgeEventOpenType("helpDralanoAcademy")]
	public class OpenHelpDralanoAcedemy : BridgeOpenEventBase
	{

		/// <summary>
		/// Opens the link to the dralano academy website
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			//Get dralano academy url from data.
			string url = PrmApplication.ApplicationContext.CurrentUser.GetProperty<string>("Academy URL");

			// A missing or empty "Academy URL" property is treated as a configuration error and
			// thrown, rather than launching an empty file name.
			if (string.IsNullOrEmpty(url))
			{
				throw new DeveloperException("The Academy URL is missing from the ListProductParameter table");
			}
			// The URL is handed to the shell as a file name so the default browser opens it;
			// ErrorDialog shows a system dialog if the launch fails.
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
