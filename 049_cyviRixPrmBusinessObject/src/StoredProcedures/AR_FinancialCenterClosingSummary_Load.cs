// The database's stored procedure AR_FinancialCenterClosingSummary_Load, written for the data-file store (SQL Server runs the database's T-SQL): answers the closing summary of each active financial center (AR_ViewFinancialCenterClosingSummary): its closed-through date, the date it can be closed through, and the totals and balances of its deposits, superbills and payer credits; those of @FinancialCenterUids (a comma list) are marked selected (the update closing date screen reads it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// A financial center's deposits are those made for it (TargetFinancialCenterUid) and not void; its superbills
    /// those of its financial center; its payer credits the credits of its ledger details. It can be closed through
    /// the day before its first deposit with cash left to apply (as closing through a date is blocked by one), else
    /// through today.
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
            DataTable rows = ObjectContext.EntityMapFactory.GetMap(typeof(AR_ViewFinancialCenterClosingSummary)).CreateDataTable();
            rows.TableName = "AR_ViewFinancialCenterClosingSummary";
            foreach (DataColumn column in rows.Columns.Cast<DataColumn>().Where(c => !rows.PrimaryKey.Contains(c)))
                column.AllowDBNull = true;
            foreach (FinancialCenter center in new FinancialCenterFactory(oc).Find("Inactive = {0}", false))
            {
                DataRow row = rows.NewRow();
                row["FinancialCenterUid"] = center.FinancialCenterUid;
                row["EvaluatedAsSelected"] = selected.Contains(center.FinancialCenterUid);
                row["FinancialCenterExternalId"] = center.Row["ExternalID"];
                row["FinancialCenterName"] = center.Row["Name"];
                row["ARClosedThroughDate"] = center.Row["ARClosedThroughDate"];

                List<Deposit> deposits = new DepositFactory(oc).Find("TargetFinancialCenterUid = {0} AND Void = {1}", center.FinancialCenterUid, false).Cast<Deposit>().ToList();
                row["TotalDepositReceipt"] = deposits.Sum(d => d.AmountInverse ?? 0m);
                row["TotalDepositReceiptBalance"] = deposits.Sum(d => d.UndistributedBalance);
                List<Deposit> blocking = deposits.Where(d => d.UndistributedBalance > 0).ToList();
                row["ARCanCloseThroughDate"] = blocking.Count == 0 ? DateTime.Today
                    : blocking.Select(d => d.DepositDate.HasValue ? d.DepositDate.DateTime.Date : DateTime.Today).Min().AddDays(-1);

                List<SuperbillProcedure> charges = new SuperbillFactory(oc).Find("DefaultFinancialCenterUid = {0}", center.FinancialCenterUid).Cast<Superbill>()
                    .SelectMany(s => new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", s.SuperbillUid).Cast<SuperbillProcedure>()).Where(p => !p.IsVoid).ToList();
                row["TotalSuperbillLiability"] = charges.Sum(p => p.TotalCharge);
                row["TotalSuperbillLiabilityBalance"] = charges.Sum(p => p.BalanceAll);

                // A payer credit's amount is what its entries credited, its balance what they leave.
                List<AR_LedgerDetail> credits = new AR_LedgerDetailFactory(oc).Find("PayerCreditUid != {0} AND FinancialCenterUid = {1}", null, center.FinancialCenterUid).Cast<AR_LedgerDetail>().ToList();
                row["TotalPayerCreditReceipt"] = -credits.Where(d => d.IsCredit).Sum(d => d.Amount);
                row["TotalPayerCreditReceiptBalance"] = -credits.Sum(d => d.Amount);
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
