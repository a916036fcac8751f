/*
 * Thin entity class that adds nothing but a constructor over its base.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_PayerCreditCandidate_DistributionLedger : AR_PayerCreditCandidate_DistributionLedgerBase
    {
        /// <summary>
        /// Being protected internal, only this assembly or subclasses may call it.
        /// </summary>
        protected internal AR_PayerCreditCandidate_DistributionLedger(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
