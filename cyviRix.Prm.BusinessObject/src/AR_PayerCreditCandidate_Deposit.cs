/*
 * Entity class that adds nothing of its own; its constructor passes the row and context straight
 * to the base.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_PayerCreditCandidate_Deposit : AR_PayerCreditCandidate_DepositBase
    {
        protected internal AR_PayerCreditCandidate_Deposit(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
