/*
 * Plain settable pair of a patient id and a NewPatientMessageTypeEnum value.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	public class OpenNewPatientMessageEventArgs
	{
		public Guid PatientId { get; set; }
		public NewPatientMessageTypeEnum PatientMessageType { get; set; }

	}
}
