/*
 * Payload with patient, provider, appointment, visit and clinical note type ids, plus an action
 * name.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
	public class OpenExistingNoteEventArgs
	{
		public Guid PatientId { get; set; }

		public Guid ProviderId { get; set; }

		public Guid AppointmentId { get; set; }

		public Guid VisitId { get; set; }

		public Guid ClinicalNoteTypeId { get; set; }

		public string ActionName { get; set; }
	}
}
