/*
 * Inherits everything from VieweRxWSPAR_ReportPeriodBase; the constructor forwards its row and
 * object context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSPAR_ReportPeriod : VieweRxWSPAR_ReportPeriodBase
	{
		protected internal VieweRxWSPAR_ReportPeriod(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
