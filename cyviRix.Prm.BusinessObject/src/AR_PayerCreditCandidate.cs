/*
 * Entity class that adds only a constructor, forwarding its data row and context to the base.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_PayerCreditCandidate : AR_PayerCreditCandidateBase
    {
        protected internal AR_PayerCreditCandidate(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
