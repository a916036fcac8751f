/*
 * Event argument that hands one ObservationValue to subscribers through a public, writable field.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Observation
{
	public class EventObservationValueArgs : EventArgs
	{
		public ObservationValue ObservationValue;
		public EventObservationValueArgs(ObservationValue observationValue)
		{
			ObservationValue = observationValue;
		}
	}
}
