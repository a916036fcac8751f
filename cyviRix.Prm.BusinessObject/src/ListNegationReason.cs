/*
 * Negation reason list entity; the constructor passes the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListNegationReason : ListNegationReasonBase
	{
		protected internal ListNegationReason(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
