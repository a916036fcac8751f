/*
 * View object over one DataRow; the constructor passes the row and context to the base unchanged.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject {
	public class ViewPendingCreditCardPayments : ViewPendingCreditCardPaymentsBase {

		protected internal ViewPendingCreditCardPayments( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
		}
	}
}
