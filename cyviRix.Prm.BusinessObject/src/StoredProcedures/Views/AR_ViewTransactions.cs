// The database's view AR_ViewTransactions, written for the data-file store (SQL Server computes the database's view): each receivable transaction with its superbill and patient, its payment (receipt) and what is left of it, what it distributed, adjusted and transferred for insurance and for the patient, and its batches and deposits (the transactions search reads it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// The amounts are positive as the screens show them, from the transaction's ledger entries that are not
    /// reversed: a distribution, adjustment or transfer counts for insurance when the charge it credits is held by
    /// insurance, else for the patient; a distribution from a payer credit counts as a payer credit distribution.
    /// </summary>
    public class AR_ViewTransactions : StoredProcedure
    {
        public AR_ViewTransactions() : base("AR_ViewTransactions")
        {
        }

        /// <summary>
        /// Every receivable transaction gets exactly one row, with nothing filtered out; a
        /// transaction with no superbill, deposit or counted ledger entry still gets a row, with
        /// its amounts 0 and its batch columns empty strings.
        /// </summary>
        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            // global:: picks the business object's view type, since this class shares its name and
            // the bare name would mean itself. Columns left unset below stay null, which the empty
            // table allows for every column but its key.
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.AR_ViewTransactions));
            foreach (AR_Transaction transaction in new AR_TransactionFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                row["TransactionUid"] = transaction.TransactionUid;
                row["CreatedDateTime"] = transaction.Row["CreatedDateTime"];
                // An empty uid skips the lookup, and a uid that finds nothing also leaves
                // superbill null; either way every superbill and patient column stays null.
                Superbill superbill = transaction.SuperbillUid == Guid.Empty ? null : new SuperbillFactory(oc).FindObject(transaction.SuperbillUid);
                if (superbill != null)
                {
                    row["SuperbillUid"] = superbill.SuperbillUid;
                    row["Superbill"] = (object)superbill.ExternalID ?? DBNull.Value;
                    row["SuperbillStatus"] = (object)superbill.SuperbillStatus?.Name ?? DBNull.Value;
                    row["PatientUid"] = superbill.PatientUid;
                    row["Patient"] = (object)oc.GetObjectFromTable<Person>(superbill.PatientUid)?.FullName ?? DBNull.Value;
                    // Void charges count toward neither total: charges of 100 and 50 with the 50
                    // void give a liability of 100.
                    List<SuperbillProcedure> charges = new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", superbill.SuperbillUid).Cast<SuperbillProcedure>().Where(p => !p.IsVoid).ToList();
                    row["SuperbillLiability"] = charges.Sum(p => p.TotalCharge);
                    row["SuperbillLiabilityBalance"] = charges.Sum(p => p.BalanceAll);
                }
                Deposit deposit = transaction.DepositUid == Guid.Empty ? null : new DepositFactory(oc).FindObject(transaction.DepositUid);
                if (deposit != null)
                {
                    // Name is who paid the deposit; without a deposit it falls back to the
                    // superbill's patient, and with neither it stays null.
                    row["Name"] = (object)deposit.WhoPaidName ?? DBNull.Value;
                    row["DepositUids"] = deposit.DepositUid;
                    // A deposit with no AmountInverse shows a receipt of 0, not null.
                    row["Receipt"] = deposit.AmountInverse ?? 0m;
                    row["ReceiptBalance"] = deposit.UndistributedBalance;
                }
                else if (superbill != null)
                    row["Name"] = row["Patient"];
                // The transaction's own reference number wins; the deposit's is used only when the
                // transaction has none.
                row["ReferenceNumbers"] = (object)transaction.ReferenceNumber ?? (object)deposit?.ReferenceNumber ?? DBNull.Value;

                // Entries with a reversal partner are dropped here, so they add to no amount and
                // name no batch.
                List<AR_Ledger> entries = new AR_LedgerFactory(oc).Find("TransactionUid = {0}", transaction.TransactionUid).Cast<AR_Ledger>().Where(l => l.ReversalPartner == null).ToList();
                decimal insDistribution = 0, insPayerCredit = 0, patientDistribution = 0, patientPayerCredit = 0, insAdjustment = 0, patientAdjustment = 0, insTransfer = 0, patientTransfer = 0;
                foreach (AR_Ledger entry in entries)
                {
                    AR_LedgerDetail debit = entry.Debit, credit = entry.Credit;
                    // An entry missing either side cannot be placed as insurance or patient, so it
                    // is skipped.
                    if (debit == null || credit == null)
                        continue;
                    // The credited side decides the bucket: a LiabilityOwner above 0 means
                    // insurance, 0 or less means the patient.
                    bool insurance = credit.LiabilityOwner > 0;
                    // Entry types other than these three add nothing.
                    switch (entry.EntryType)
                    {
                        case AR_LedgerBase.EntryTypes.Distribution:
                            // A distribution drawn from a payer credit goes only to the payer
                            // credit total, never also to the plain distribution: 40 from a payer
                            // credit onto an insurance-held charge adds 40 to insPayerCredit
                            // alone.
                            if (debit.PayerCreditUid != Guid.Empty)
                            {
                                if (insurance) insPayerCredit += debit.Amount; else patientPayerCredit += debit.Amount;
                            }
                            else if (insurance) insDistribution += debit.Amount;
                            else patientDistribution += debit.Amount;
                            break;
                        case AR_LedgerBase.EntryTypes.Adjustment:
                            if (insurance) insAdjustment += debit.Amount; else patientAdjustment += debit.Amount;
                            break;
                        case AR_LedgerBase.EntryTypes.Transfer:
                            if (insurance) insTransfer += debit.Amount; else patientTransfer += debit.Amount;
                            break;
                    }
                }
                row["InsDistribution"] = insDistribution;
                row["InsPayerCreditDistributions"] = insPayerCredit;
                row["PatientDistribution"] = patientDistribution;
                row["PtPayerCreditDistributions"] = patientPayerCredit;
                row["InsAdjustment"] = insAdjustment;
                row["PatientAdjustment"] = patientAdjustment;
                row["InsTransfer"] = insTransfer;
                row["PatientTransfer"] = patientTransfer;
                List<ARBatch> batches = entries.Select(l => l.ArBatch).Where(b => b != null).Distinct().ToList();
                // Uids are joined with a bare comma and names with a comma and a space, one entry
                // per batch left by Distinct.
                row["BatchUids"] = string.Join(",", batches.Select(b => b.ARBatchUid));
                row["BatchNames"] = string.Join(", ", batches.Select(b => b.Name));
                // States are deduplicated again, so two batches in the same state list that state
                // once.
                row["BatchState"] = string.Join(", ", batches.Select(b => b.ARBatchState.ToString()).Distinct());
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
