/*
 * Forwards row and context to the base class, which defaults Uid, Success and LastModifiedDate on
 * new rows.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelBatchProcessDetailActionSummary : RelBatchProcessDetailActionSummaryBase
	{
		protected internal RelBatchProcessDetailActionSummary(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
