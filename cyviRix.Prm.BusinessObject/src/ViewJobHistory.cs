/*
 * Entity for one ViewJobHistory row, built by passing the DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewJobHistory : ViewJobHistoryBase
	{
		protected internal ViewJobHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
