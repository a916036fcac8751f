// The database's stored procedure LoadResponsiblePartySuperbills, written for the data-file store (SQL Server runs the database's T-SQL): answers the superbills of the accounts the responsible party @responsiblePartyUid pays for that still owe money, as AR_ViewSuperbillAggregate rows with their balances from the ledger, and the superbills (for their service dates), as a deposit's auto allocation reads them; with @FinancialCenterUid only the superbills of that financial center.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadResponsiblePartySuperbills : StoredProcedure
    {
        public LoadResponsiblePartySuperbills() : base("LoadResponsiblePartySuperbills", "@responsiblePartyUid", "@FinancialCenterUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            Guid responsiblePartyUid = call.Get<Guid>("responsiblePartyUid");
            Guid financialCenterUid = call.Get<Guid>("FinancialCenterUid");
            DataTable rows = ViewTable.Empty(typeof(AR_ViewSuperbillAggregate));
            List<Superbill> owing = new List<Superbill>();
            foreach (Account account in new AccountFactory(oc).Find("AccountResponsiblePartyUid = {0}", responsiblePartyUid))
            {
                foreach (Superbill superbill in new SuperbillFactory(oc).Find("AccountUid = {0}", account.AccountUid))
                {
                    if (financialCenterUid != Guid.Empty && FinancialCenterOf(superbill) != financialCenterUid)
                        continue;
                    DataRow row = AggregateRow(rows, superbill);
                    if ((decimal)row["LiabilityBalance"] <= 0m)
                        continue;
                    rows.Rows.Add(row);
                    owing.Add(superbill);
                }
            }
            call.Return(rows);
            call.Return(owing);
        }

        internal static Guid FinancialCenterOf(Superbill superbill)
        {
            SuperbillAggregate aggregate = superbill.SuperbillAggregateSuperbill;
            return aggregate != null && aggregate.FinancialCenterUid != Guid.Empty ? aggregate.FinancialCenterUid : superbill.DefaultFinancialCenterUid;
        }

        /// <summary>
        /// The superbill's figures from the ledger entries of its procedures. Liability is what the charges and
        /// transfers put on it, distribution what payments took off, adjustment what was written off; the balance is
        /// what its procedures' entries add up to. "Assigned" is the part an insurance holds (liability owner above 0),
        /// "UnAssigned" the patient's.
        /// </summary>
        internal static DataRow AggregateRow(DataTable rows, Superbill superbill)
        {
            List<AR_LedgerDetail> details = new SuperbillProcedureFactory(superbill.Context).Find("SuperbillUid = {0}", superbill.SuperbillUid).Cast<SuperbillProcedure>()
                .SelectMany(p => new AR_LedgerDetailFactory(superbill.Context).Find("SuperbillProcedureUid = {0}", p.SuperbillProcedureUid).Cast<AR_LedgerDetail>())
                .ToList();
            DataRow row = rows.NewRow();
            row["SuperbillUid"] = superbill.SuperbillUid;
            Put(row, "Liability", details.Where(d => d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge || d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer), 1);
            Put(row, "Distribution", details.Where(d => d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Distribution), -1);
            Put(row, "Adjustment", details.Where(d => d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Adjustment), -1);
            Put(row, "LiabilityBalance", details, 1);
            row["ZeroLiabilityBalanceNotDistributed"] = (decimal)row["LiabilityBalance"] == 0m && (decimal)row["Distribution"] == 0m ? 1 : 0;
            return row;
        }

        private static void Put(DataRow row, string figure, IEnumerable<AR_LedgerDetail> details, int sign)
        {
            List<AR_LedgerDetail> list = details.ToList();
            row[figure] = sign * list.Sum(d => d.Amount);
            string assigned = figure == "LiabilityBalance" ? "AssignedLiabilityBalance" : "Assigned" + figure;
            string unassigned = figure == "LiabilityBalance" ? "UnAssignedLiabilityBalance" : "UnAssigned" + figure;
            row[assigned] = sign * list.Where(d => d.LiabilityOwner > 0).Sum(d => d.Amount);
            row[unassigned] = sign * list.Where(d => d.LiabilityOwner == 0).Sum(d => d.Amount);
        }
    }
}
