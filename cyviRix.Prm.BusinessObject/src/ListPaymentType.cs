/*
 * Payment type list entity whose constructor only forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPaymentType : ListPaymentTypeBase
	{
		protected internal ListPaymentType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
