/*
 * Handles the "externalPatient" bridge event by opening an external patient record from the web
 * UI. When the host is a PrmForm, the "Data" entry of the payload is deserialized into
 * OpenExternalPatientArgs. Its external patient id and optional patient id go to
 * MainMenu.OpenExternalPatientAsync, and a payload without "Data" raises an ApplicationException.
 */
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
	[BridgeEventOpenType("externalPatient")]
	public class OpenExternalPatient : BridgeOpenEventBase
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
			PrmForm form = hostForm as PrmForm;
			// A host that is not a PrmForm is ignored silently, before the payload is checked, so
			// the exception below is thrown only for PrmForm hosts.
			if (form != null)
			{
				if (data.Data.TryGetValue("Data", out var jToken))
				{
					Guid externalPatientId = jToken.ToObject<OpenExternalPatientArgs>().ExternalPatientId;
					string filterId = jToken.ToObject<OpenExternalPatientArgs>().RefreshId;
					Guid? patientId = jToken.ToObject<OpenExternalPatientArgs>().PatientId;
					MainMenu.OpenExternalPatientAsync(form, externalPatientId, patientId, false);
				}
				else
				{
					throw new ApplicationException("Invalid Data Object");
				}

			}
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
