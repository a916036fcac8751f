/*
 * Event argument that carries one observation order Guid, which is Guid.Empty until the
 * constructor sets it.
 */
using System;

namespace cyviRix.Prm.Client.UI.Observation
{
	public class EventObservationOrderArgs : EventArgs
	{
		public Guid ObservationOrderUid = Guid.Empty;
		public EventObservationOrderArgs (Guid observationOrderUid)
		{
			ObservationOrderUid = observationOrderUid;
		}
	}
}
