/*
 * Concrete entity that hands each DataRow and ObjectContext to its base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessagesRx : ViewMessagesRxBase
	{
		protected internal ViewMessagesRx(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
