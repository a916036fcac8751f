/*
 * Wraps one row of the financial center closing batch view as a context-bound entity with nothing
 * added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFinancialCenterClosingBatch : ViewFinancialCenterClosingBatchBase
	{
		protected internal ViewFinancialCenterClosingBatch(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
