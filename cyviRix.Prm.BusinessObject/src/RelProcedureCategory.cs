/*
 * Forwards row and context to its base; unlike the others, the constructor is public.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelProcedureCategory : RelProcedureCategoryBase 
	{
		public RelProcedureCategory(DataRow aRow, ObjectContext aContext) : base(aRow,aContext){}
	}
}
