using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using JetBrains.Annotations;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("externalPatientsSearch")]
	public class OpenExternalPatientsSearch : BridgeOpenEventBase
	{

		/// <summary>
		/// Open the "External patients" PrmForm
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// Handles the "externalPatientsSearch" bridge event by opening the external patients
			// search with the filter chosen in the web UI. Only a PrmForm host is acted on. Its
			// payload must carry a "Data" entry, which is read as OpenExternalPatientsSearchArgs;
			// without one an ApplicationException is thrown.
			PrmForm form = hostForm as PrmForm;
			if (form != null)
			{
				if (data.Data.TryGetValue("Data", out var jToken))
				{
					Guid filterId = jToken.ToObject<OpenExternalPatientsSearchArgs>().ExternalPatientsFilterId;
					// Whatever filter id the payload carries, Guid.Empty included, is passed
					// through unchecked, and the third argument is always null.
					MainMenu.OpenExternalPatientsSearch(form, filterId, null);
				}
				else
				{
					throw new ApplicationException("Invalid Data Object");
				}
			}

		}


		/// <summary>
		/// Perform any cleanup of resources
		/// </summary>
		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
