/*
 * Wraps one row of the eRx PAR report period view as a context-bound entity with nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxPAR_ReportPeriod : VieweRxPAR_ReportPeriodBase
	{
		protected internal VieweRxPAR_ReportPeriod(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
