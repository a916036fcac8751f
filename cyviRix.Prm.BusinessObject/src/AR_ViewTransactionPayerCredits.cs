/*
 * Hands a data row and its object context to the base type, declaring nothing else.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewTransactionPayerCredits : AR_ViewTransactionPayerCreditsBase
	{
		protected internal AR_ViewTransactionPayerCredits(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
