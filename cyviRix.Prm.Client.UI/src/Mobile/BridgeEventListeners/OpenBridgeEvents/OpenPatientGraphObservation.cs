/*
 * Shows the observation graph for a patient when the "patientGraphObservation" bridge event
 * arrives from the web UI. Only a PrmForm host is acted on. The payload's "Data" entry is read as
 * OpenGraphObservationArgs for the patient id and display mode, which are passed to a new
 * GraphObservation. Without a "Data" entry nothing happens.
 */
using JsBridge.Models;
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Observation;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using Newtonsoft.Json.Linq;
using JetBrains.Annotations;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// Bridge Event to put a patient graphical observation (formally FrmPatientGraphObservation) into the prm screen
	/// </summary>
	[BridgeEventOpenType("patientGraphObservation")]
	public class OpenPatientGraphObservation : BridgeOpenEventBase
	{

		/// <summary>
		/// Graph Observation
		/// </summary>
		/// <param name="data"></param>
		/// <param name="eventManagerId"></param>
		/// <param name="bridgeEventManager"></param>
		/// <param name="hostForm"></param>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			PrmForm form = hostForm as PrmForm;
			if (form != null)
			{
				// This starts as Guid.Empty but is read only inside the branch below, after the
				// payload has overwritten it.
				Guid patientId = Guid.Empty;
				if (data.Data.TryGetValue("Data", out var jToken))
				{
					OpenGraphObservationArgs parsedData = jToken.ToObject<OpenGraphObservationArgs>();
					patientId = parsedData.PatientId;
					GraphDisplayModeType displayMode = parsedData.GraphDisplayModeType;
					// A fresh GraphObservation is created for each event; this handler keeps
					// nothing between calls.
					GraphObservation go = new GraphObservation();
					go.ShowObservationGraphForm(patientId, displayMode);
				}
			}
		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
