/*
 * Supplies ControlTransactions with the transactions that a payer credit's ledger details belong
 * to. Details are found by PayerCreditUid, and any detail without a ledger or transaction is
 * skipped. Distinct drops repeats when several details share a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// The transactions that hold entries of a payer credit.
    /// </summary>
    public class ControlPayerCreditTransactions : ControlTransactions
    {
        protected override IList<AR_Transaction> FetchTransactions(IEntityObject owner)
        {
            AR_PayerCredit payerCredit = (AR_PayerCredit)owner;
            return new AR_LedgerDetailFactory(payerCredit.Context).Find("PayerCreditUid = {0}", payerCredit.PayerCreditUid)
                .Cast<AR_LedgerDetail>()
                .Where(d => d.Ledger != null && d.Ledger.Transaction != null)
                .Select(d => d.Ledger.Transaction)
                .Distinct()
                .ToList();
        }
    }
}
