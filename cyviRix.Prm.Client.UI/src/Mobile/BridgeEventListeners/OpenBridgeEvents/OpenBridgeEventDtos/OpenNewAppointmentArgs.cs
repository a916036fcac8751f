/*
 * Payload with an optional default date, an optional patient id and a set of calendar ids.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenNewAppointmentArgs
    {
		public DateTime? DefaultAppointmentDate { get; set; }

		public Guid? PatientId { get; set; }
		/// <summary>
		/// This starts as an empty list, so it stays non-null when the JSON omits it.
		/// </summary>
		public IEnumerable<Guid> CalendarIds { get; set; } = new List<Guid>();
    }
}
