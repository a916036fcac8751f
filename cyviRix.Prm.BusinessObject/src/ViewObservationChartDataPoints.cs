/*
 * Concrete entity type; creation is limited to this assembly and subclasses, and it adds no
 * members.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewObservationChartDataPoints : ViewObservationChartDataPointsBase
	{
		protected internal ViewObservationChartDataPoints(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
