// The database's stored procedure AR_FinancialCenterClosingSummary_Load, written for the data-file store (SQL Server runs the database's T-SQL): answers the closing summary of each active financial center (AR_ViewFinancialCenterClosingSummary): its closed-through date, the date it can be closed through, the counts of its batches and payments (all, and those holding the close up), superbills and payer credits, and the totals and balances of its deposits, superbills and payer credits; those of @FinancialCenterUids (a comma list) are marked selected (the update closing date screen reads it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// A financial center's deposits are those made for it (TargetFinancialCenterUid) and not void; its superbills
    /// those of its financial center; its payer credits the credits of its ledger details; its batches those its
    /// deposits, superbills and payer credits are posted to. Its deposits with cash left to apply hold its close up,
    /// and so do their batches. It can be closed through the day before its first deposit with cash left to apply (as
    /// closing through a date is blocked by one), else through today.
    /// </summary>
    public class AR_FinancialCenterClosingSummary_Load : StoredProcedure
    {
        public AR_FinancialCenterClosingSummary_Load() : base("AR_FinancialCenterClosingSummary_Load", "@FinancialCenterClosingSummaryUid", "@FinancialCenterUids")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            HashSet<Guid> selected = new HashSet<Guid>((call.Get<string>("FinancialCenterUids") ?? "")
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => new Guid(s.Trim())));
            DataTable rows = ViewTable.Empty(typeof(AR_ViewFinancialCenterClosingSummary));
            foreach (FinancialCenter center in new FinancialCenterFactory(oc).Find("Inactive = {0}", false))
            {
                DataRow row = rows.NewRow();
                row["FinancialCenterUid"] = center.FinancialCenterUid;
                row["EvaluatedAsSelected"] = selected.Contains(center.FinancialCenterUid);
                row["FinancialCenterExternalId"] = center.Row["ExternalID"];
                row["FinancialCenterName"] = center.Row["Name"];
                row["ARClosedThroughDate"] = center.Row["ARClosedThroughDate"];

                Items items = new Items(oc, center.FinancialCenterUid);
                row["AllBatchCount"] = items.Batches.Count;
                row["BlockingBatchCount"] = items.BlockingBatches.Count;
                row["AllPaymentCount"] = items.Deposits.Count;
                row["BlockingPaymentCount"] = items.BlockingDeposits.Count;
                row["TotalDepositReceipt"] = items.Deposits.Sum(d => d.AmountInverse ?? 0m);
                row["TotalDepositReceiptBalance"] = items.Deposits.Sum(d => d.UndistributedBalance);
                row["ARCanCloseThroughDate"] = items.BlockingDeposits.Count == 0 ? DateTime.Today
                    : items.BlockingDeposits.Select(d => d.DepositDate.HasValue ? d.DepositDate.DateTime.Date : DateTime.Today).Min().AddDays(-1);

                List<SuperbillProcedure> charges = items.Superbills
                    .SelectMany(s => new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", s.SuperbillUid).Cast<SuperbillProcedure>()).Where(p => !p.IsVoid).ToList();
                row["SuperbillCount"] = items.Superbills.Count;
                row["TotalSuperbillLiability"] = charges.Sum(p => p.TotalCharge);
                row["TotalSuperbillLiabilityBalance"] = charges.Sum(p => p.BalanceAll);

                // A payer credit's amount is what its entries credited, its balance what they leave.
                row["PayerCreditCount"] = items.PayerCredits.Count;
                row["TotalPayerCreditReceipt"] = -items.PayerCreditEntries.Where(d => d.IsCredit).Sum(d => d.Amount);
                row["TotalPayerCreditReceiptBalance"] = -items.PayerCreditEntries.Sum(d => d.Amount);
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>A financial center's deposits, superbills, payer credits and batches, and those of them that hold its close up.</summary>
        internal class Items
        {
            public readonly List<Deposit> Deposits;
            public readonly List<Deposit> BlockingDeposits;
            public readonly List<Superbill> Superbills;
            public readonly List<AR_LedgerDetail> PayerCreditEntries;
            public readonly List<Guid> PayerCredits;
            public readonly List<ARBatch> Batches;
            public readonly List<ARBatch> BlockingBatches;

            public Items(ObjectContext oc, Guid financialCenterUid)
            {
                Deposits = new DepositFactory(oc).Find("TargetFinancialCenterUid = {0} AND Void = {1}", financialCenterUid, false).Cast<Deposit>().ToList();
                BlockingDeposits = Deposits.Where(d => d.UndistributedBalance > 0).ToList();
                Superbills = new SuperbillFactory(oc).Find("DefaultFinancialCenterUid = {0}", financialCenterUid).Cast<Superbill>().ToList();
                PayerCreditEntries = new AR_LedgerDetailFactory(oc).Find("PayerCreditUid != {0} AND FinancialCenterUid = {1}", null, financialCenterUid).Cast<AR_LedgerDetail>().ToList();
                PayerCredits = PayerCreditEntries.Select(d => d.PayerCreditUid).Distinct().ToList();
                Batches = Deposits.Select(d => d.ARBatch).Concat(Superbills.Select(s => new ARBatchFactory(oc).FindObject(s.ARBatchUid))).Concat(PayerCreditEntries.Where(d => d.IsCredit).Select(d => d.Ledger?.ArBatch))
                    .Where(b => b != null).Distinct().ToList();
                BlockingBatches = BlockingDeposits.Select(d => d.ARBatch).Where(b => b != null).Distinct().ToList();
            }
        }
    }
}
