/*
 * Wraps one payer credit view row, passing the row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ViewPayerCredit : ViewPayerCreditBase
	{
		protected internal ViewPayerCredit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
