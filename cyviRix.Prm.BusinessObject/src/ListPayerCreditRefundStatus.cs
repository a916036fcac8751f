/*
 * Payer credit refund status list entity; its constructor just passes the row and context to the
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPayerCreditRefundStatus : ListPayerCreditRefundStatusBase
	{
		protected internal ListPayerCreditRefundStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
