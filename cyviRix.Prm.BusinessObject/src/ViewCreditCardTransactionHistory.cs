/*
 * Forwards a DataRow and ObjectContext to ViewCreditCardTransactionHistoryBase; nothing else is
 * declared.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewCreditCardTransactionHistory.
	/// </summary>
	public class ViewCreditCardTransactionHistory : ViewCreditCardTransactionHistoryBase
	{
		protected internal ViewCreditCardTransactionHistory( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}

	}
}
