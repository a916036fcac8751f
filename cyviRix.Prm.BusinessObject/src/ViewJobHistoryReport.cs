/*
 * Concrete entity type built from a DataRow and ObjectContext, adding nothing to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewJobHistoryReport : ViewJobHistoryReportBase
	{
		protected internal ViewJobHistoryReport(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
