/*
 * Concrete entity; its protected internal constructor just forwards the row and context to the
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessagesRxErrors : ViewMessagesRxErrorsBase
	{
		protected internal ViewMessagesRxErrors(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
