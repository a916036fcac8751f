/*
 * Binds a row and object context to ViewAccountResponsiblePartySendStatementBase and adds no
 * behaviour of its own.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewAccountResponsiblePartySendStatement : ViewAccountResponsiblePartySendStatementBase
	{
		protected internal ViewAccountResponsiblePartySendStatement(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
