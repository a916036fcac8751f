using System;

namespace cyviRix.Prm.Client.Interfaces
{
	/// <summary>
	/// Carries the Uid of the observation item whose link was clicked.
	/// </summary>
	public class EventObservationHyperLinkClickedArgs : System.EventArgs
	{
		// This class uses fields, rather than properties, for better speed

		public System.Guid ObservationItemUid = System.Guid.Empty;

		public EventObservationHyperLinkClickedArgs(System.Guid observationItemUid)
		{
			ObservationItemUid = observationItemUid;
		}
	}
}
