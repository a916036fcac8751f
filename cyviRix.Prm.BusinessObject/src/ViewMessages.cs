/*
 * Adds no members; its constructor only forwards the row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessages : ViewMessagesBase
	{
		protected internal ViewMessages(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
