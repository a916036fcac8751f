/*
 * Concrete row entity that passes its DataRow and ObjectContext straight to the base class, adding
 * nothing.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessagesEligibilityRx : ViewMessagesEligibilityRxBase
	{
		protected internal ViewMessagesEligibilityRx(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
