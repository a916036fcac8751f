/*
 * Wraps the base transaction history entity with a protected internal constructor taking a row and
 * context, adding nothing else.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CreditCardTransactionHistory.
	/// </summary>
	public class CreditCardTransactionHistory : CreditCardTransactionHistoryBase
	{
		protected internal CreditCardTransactionHistory( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
