// The database's view ViewARBatch, written for the data-file store (SQL Server computes the database's view): each receivable batch with its state, its owner's name, and the count and totals of the deposits, payer credits and superbills posted to it (the batch pickers and lists read it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewARBatch : StoredProcedure
    {
        public ViewARBatch() : base("ViewARBatch")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewARBatch));
            List<Deposit> deposits = new DepositFactory(oc).FindAllObjects().Cast<Deposit>().ToList();
            foreach (ARBatch batch in new ARBatchFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (DataColumn column in batch.Row.Table.Columns)
                    if (rows.Columns.Contains(column.ColumnName))
                        row[column.ColumnName] = batch.Row[column];
                row["ARBatchState"] = (short)batch.ARBatchState;
                row["Status"] = batch.ARBatchState.ToString();
                Person owner = batch.OwnerUid == Guid.Empty ? null : oc.GetObjectFromTable<Person>(batch.OwnerUid);
                row["OwnerName"] = (object)owner?.FullName ?? DBNull.Value;

                List<Deposit> posted = deposits.Where(d => d.ARBatchUid == batch.ARBatchUid).ToList();
                row["DepositCount"] = posted.Count;
                row["DepositAmount"] = posted.Sum(d => d.AmountInverse ?? 0m);
                row["DepositUnallocatedAmount"] = posted.Sum(d => d.UndistributedBalance);
                row["DepositAllocatedAmount"] = (decimal)row["DepositAmount"] - (decimal)row["DepositUnallocatedAmount"];

                // A payer credit is posted to the batch of the entry that made it; its amount is what that entry
                // credited, its unallocated amount what its entries leave.
                List<AR_LedgerDetail> credits = new AR_LedgerDetailFactory(oc).Find("PayerCreditUid != {0} AND IsCredit = {1} AND Ledger.ArBatchUid = {2}", null, true, batch.ARBatchUid).Cast<AR_LedgerDetail>().ToList();
                List<Guid> payerCredits = credits.Select(d => d.PayerCreditUid).Distinct().ToList();
                decimal creditAmount = -credits.Sum(d => d.Amount);
                decimal creditUnallocated = -payerCredits.Sum(uid => new AR_LedgerDetailFactory(oc).Find("PayerCreditUid = {0}", uid).Cast<AR_LedgerDetail>().Sum(d => d.Amount));
                row["PayerCreditCount"] = payerCredits.Count;
                row["PayerCreditAmount"] = creditAmount;
                row["PayerCreditUnallocatedAmount"] = creditUnallocated;
                row["PayerCreditAllocatedAmount"] = creditAmount - creditUnallocated;

                List<Superbill> superbills = new SuperbillFactory(oc).Find("ARBatchUid = {0}", batch.ARBatchUid).Cast<Superbill>().ToList();
                row["SuperbillCount"] = superbills.Count;
                row["SuperbillTotalAmount"] = superbills.Sum(s => new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", s.SuperbillUid).Cast<SuperbillProcedure>().Sum(p => p.TotalCharge));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
