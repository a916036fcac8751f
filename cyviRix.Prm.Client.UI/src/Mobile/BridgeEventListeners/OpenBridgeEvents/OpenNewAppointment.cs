/*
 * Starts a new appointment for the current user when the "newAppointment" bridge event arrives,
 * pre-filled from the optional "Data" payload. Nullable locals collect the date, patient and
 * calendar ids, and each missing value is defaulted at the final call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.Client.UI.Scheduler;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JetBrains.Annotations;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("newAppointment")]
	public class OpenNewAppointment : BridgeOpenEventBase
	{


		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			// A host that is not a PrmForm, null included, ends the handler without any effect.
			if (!(hostForm is PrmForm form))
			{
				return;
			}

			DateTime? appointmentDateTime = null;
			Guid? patientid = null;
			List<Guid> calendarIds = null;
			if (data.Data.TryGetValue("Data", out var jToken))
			{
				OpenNewAppointmentArgs dateTime = jToken.ToObject<OpenNewAppointmentArgs>();
				appointmentDateTime = dateTime.DefaultAppointmentDate;
				patientid = dateTime.PatientId;
				IEnumerable<Guid> calendarGuiDs = dateTime.CalendarIds;
				// The null-conditional keeps calendarIds null, rather than an empty list, when the
				// payload sends no calendar list.
				calendarIds = calendarGuiDs?.ToList();
			}
			// A missing patient becomes Guid.Empty, and a missing date becomes DateTime.Now, the
			// local time when the event is handled.
			ControlAppointmentEdit.NewAppointmentForCurrentUser(form, patientid ?? Guid.Empty, calendarIds, appointmentDateTime ?? DateTime.Now);
		}


		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
