/*
 * Entity class whose only member of its own is a constructor passing row and context to the base.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_PayerCreditCandidate_Procedure : AR_PayerCreditCandidate_ProcedureBase
    {
        protected internal AR_PayerCreditCandidate_Procedure(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
