/*
 * Payload with patient, provider, appointment, visit and clinic center ids, plus an action name
 * string.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
	public class OpenExistingNoteApprovalEventArgs
	{
		public Guid PatientId { get; set; }

		public Guid ProviderId { get; set; }

		public Guid AppointmentId { get; set; }

		public Guid VisitId { get; set; }

		public Guid ClinicCenterId { get; set; }

		public string ActionName { get; set; }
	}
}
