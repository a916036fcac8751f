/*
 * Adds nothing to ViewMasterProcedureBase; the constructor hands the row and context to it.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMasterProcedure : ViewMasterProcedureBase
	{
		protected internal ViewMasterProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
