/*
 * Supplies ControlTransactions with a deposit's transactions, found by DepositUid. It also reports
 * that deposit as the one new transactions are paid from, which AddSuperbill and GetARPInfo use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// The transactions paid from a deposit.
    /// </summary>
    public class ControlDepositTransactions : ControlTransactions
    {
        protected override IList<AR_Transaction> FetchTransactions(IEntityObject owner)
        {
            // The cast throws if the owner is not a Deposit.
            Deposit deposit = (Deposit)owner;
            return new AR_TransactionFactory(deposit.Context).Find("DepositUid = {0}", deposit.DepositUid).Cast<AR_Transaction>().ToList();
        }

        protected override Guid DepositUid
        {
            get
            {
                Deposit deposit = Owner as Deposit;
                return deposit == null ? Guid.Empty : deposit.DepositUid;
            }
        }
    }
}
