/*
 * Entity class that adds nothing to its generated base; each instance wraps one DataRow.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewObservationOrderTree : ViewObservationOrderTreeBase
	{
		protected internal ViewObservationOrderTree(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
