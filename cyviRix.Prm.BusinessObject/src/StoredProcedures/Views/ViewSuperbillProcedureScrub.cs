// The database's view ViewSuperbillProcedureScrub, written for the data-file store (SQL Server computes the database's view): each superbill charge (procedure) with its code, modifiers, the superbill's diagnoses, amounts and balances, its batch, and its superbill's columns as ViewSuperbill gives them (the superbill procedures search reads it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// A charge's batch is its own, else its superbill's; its responsibilities are the balances
    /// the patient and insurance hold of it; the superbill's amounts are those of its charges that are not void.
    /// </summary>
    public class ViewSuperbillProcedureScrub : StoredProcedure
    {
        public ViewSuperbillProcedureScrub() : base("ViewSuperbillProcedureScrub")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewSuperbillProcedureScrub));
            foreach (Superbill superbill in new SuperbillFactory(oc).FindAllObjects())
            {
                List<SuperbillProcedure> all = new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", superbill.SuperbillUid).Cast<SuperbillProcedure>().ToList();
                List<SuperbillProcedure> charges = all.Where(p => !p.IsVoid).ToList();
                string diagnoses = string.Join(", ", new SuperbillDiagnosisFactory(oc).Find("SuperbillUid = {0}", superbill.SuperbillUid).Cast<SuperbillDiagnosis>()
                    .Select(d => string.IsNullOrEmpty(d.Code10) ? d.Code9 : d.Code10));
                Account account = superbill.AccountUid == Guid.Empty ? null : new AccountFactory(oc).FindObject(superbill.AccountUid);
                foreach (SuperbillProcedure charge in all)
                {
                    DataRow row = ViewSuperbill.Row(rows, superbill, charges);
                    foreach (string column in new[] { "SuperbillProcedureUid", "ProcedureUid", "DisplayOrder", "ProcedureCharge", "ProcedureAllowed", "Units", "InsurancePercent",
                        "FixedCopayAmount", "TotalTax", "DontClaim", "TotalAllowed", "Inactive" })
                        row[column] = charge.Row[column];
                    row["Code"] = (object)charge.Procedure?.Code ?? DBNull.Value;
                    row["Modifiers"] = string.Join(", ", charge.SuperbillProcedureModifierSuperbillProcedure.GetReadOnlyList()
                        .OrderBy(m => m.DisplayOrder).Select(m => m.ProcedureModifier?.Modifier));
                    row["Diagnoses"] = diagnoses;
                    row["IsVoid"] = charge.IsVoid;
                    row["TotalCharge"] = charge.TotalCharge;
                    row["PatientResponsibility"] = charge.PatientBalance;
                    row["InsuranceResponsibility"] = charge.InsuranceBalance;
                    row["TotalLiability"] = charge.BalanceAll;
                    row["AccountResponsiblePartyUid"] = account == null || account.AccountResponsiblePartyUid == Guid.Empty ? DBNull.Value : (object)account.AccountResponsiblePartyUid;
                    ARBatch batch = charge.ARBatch ?? (superbill.ARBatchUid == Guid.Empty ? null : new ARBatchFactory(oc).FindObject(superbill.ARBatchUid));
                    row["ArBatchUid"] = batch == null ? DBNull.Value : (object)batch.ARBatchUid;
                    row["ArBatchName"] = (object)batch?.Name ?? DBNull.Value;
                    // The view's key takes in the charge's follow-ups (by whom, how many); no follow-up is kept here.
                    row["LastFollowupModifiedByUid"] = Guid.Empty;
                    row["LastFollowupAll"] = 0L;
                    rows.Rows.Add(row);
                }
            }
            call.Return(rows);
        }
    }
}
