/*
 * Passes each data row and object context to its base type and declares no members.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewSuperbillProcedureAggregate : AR_ViewSuperbillProcedureAggregateBase
	{
		protected internal AR_ViewSuperbillProcedureAggregate(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
