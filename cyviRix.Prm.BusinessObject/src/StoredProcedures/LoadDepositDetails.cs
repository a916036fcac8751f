// The database's stored procedure LoadDepositDetails, written for the data-file store (SQL Server runs the database's T-SQL): answers the deposit @DepositUid's ledger: its payment and distribution entries with all their details (the charge side of each distribution too), its transactions with their entries, and the payer credits made from it with their entries, as deleting or voiding a deposit and its audit read them.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadDepositDetails : StoredProcedure
    {
        public LoadDepositDetails() : base("LoadDepositDetails", "@DepositUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ReturnDetails(call, call.Get<Guid>("DepositUid"));
        }

        /// <summary>
        /// The deposit, the entries that name it (through a detail, a transaction of it or a payer credit made from
        /// it) with every detail of those entries, its transactions and its payer credits.
        /// </summary>
        internal static void ReturnDetails(StoredProcedureCall call, Guid depositUid)
        {
            ObjectContext oc = call.Context;
            Deposit deposit = depositUid == Guid.Empty ? null : new DepositFactory(oc).FindObject(depositUid);
            List<AR_Transaction> transactions = deposit == null ? new List<AR_Transaction>() : new AR_TransactionFactory(oc).Find("DepositUid = {0}", depositUid).Cast<AR_Transaction>().ToList();
            List<AR_PayerCredit> payerCredits = deposit == null ? new List<AR_PayerCredit>() : new AR_PayerCreditFactory(oc).Find("DepositUid = {0}", depositUid).Cast<AR_PayerCredit>().ToList();
            List<AR_Ledger> ledgers = new List<AR_Ledger>();
            if (deposit != null)
            {
                ledgers.AddRange(new AR_LedgerDetailFactory(oc).Find("DepositUid = {0}", depositUid).Cast<AR_LedgerDetail>().Select(d => d.Ledger));
                foreach (AR_Transaction transaction in transactions)
                    ledgers.AddRange(new AR_LedgerFactory(oc).Find("TransactionUid = {0}", transaction.TransactionUid).Cast<AR_Ledger>());
                foreach (AR_PayerCredit payerCredit in payerCredits)
                    ledgers.AddRange(new AR_LedgerDetailFactory(oc).Find("PayerCreditUid = {0}", payerCredit.PayerCreditUid).Cast<AR_LedgerDetail>().Select(d => d.Ledger));
            }
            ledgers = ledgers.Where(l => l != null).Distinct().ToList();
            call.Return(new[] { deposit });
            call.Return(ledgers);
            call.Return(ledgers.SelectMany(l => new AR_LedgerDetailFactory(oc).Find("LedgerUid = {0}", l.LedgerUid).Cast<AR_LedgerDetail>()));
            call.Return(transactions);
            call.Return(payerCredits);
        }
    }
}
