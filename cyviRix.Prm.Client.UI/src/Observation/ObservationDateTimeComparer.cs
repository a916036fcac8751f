/*
 * Sorts ObservationOrder objects by the date-time that ObservationFormatter derives for each one,
 * newest first when descending is true.
 */
using System;
using System.Collections;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.Observation;

namespace cyviRix.Prm.Client.UI.Observation
{
	public class ObservationDateTimeComparer : IComparer 
	{
		bool descending = true;
		public ObservationDateTimeComparer(bool descending)
		{
			this.descending = descending;
		}
		public int Compare( Object x, Object y )
		{	
			ObservationOrder observationOrder1 = x as ObservationOrder;
			ObservationOrder observationOrder2 = y as ObservationOrder;
			if ( observationOrder1 != null && observationOrder2 != null)
			{
				// For a descending sort, the arguments to PrmDateTime.Compare are swapped instead
				// of negating its result.
				if (descending)
				{
					return cyviRix.Framework.Types.PrmDateTime.Compare(ObservationFormatter.GetDateTime(observationOrder2) , ObservationFormatter.GetDateTime(observationOrder1));
				}
				else
				{
					return cyviRix.Framework.Types.PrmDateTime.Compare(ObservationFormatter.GetDateTime(observationOrder1) , ObservationFormatter.GetDateTime(observationOrder2));
				}
			}

			// If either argument is null or not an ObservationOrder, the two count as equal.
			return 0;
		}
	}
}
