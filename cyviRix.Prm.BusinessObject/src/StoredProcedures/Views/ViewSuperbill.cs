// The database's view ViewSuperbill, written for the data-file store (SQL Server computes the database's view): each superbill with its patient, providers, status, service site, financial center, visit, charges and balance, its filing and posting dates (the superbill searches and their grids read it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// The providers, service site and financial center are the superbill's aggregate's where it has them, else the
    /// superbill's defaults; the charge and balance are those of its charges that are not void; the posting dates
    /// are the entry dates of its charges' ledger entries.
    /// </summary>
    public class ViewSuperbill : StoredProcedure
    {
        public ViewSuperbill() : base("ViewSuperbill")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewSuperbill));
            foreach (Superbill superbill in new SuperbillFactory(oc).FindAllObjects())
            {
                List<SuperbillProcedure> charges = new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", superbill.SuperbillUid).Cast<SuperbillProcedure>().Where(p => !p.IsVoid).ToList();
                rows.Rows.Add(Row(rows, superbill, charges));
            }
            call.Return(rows);
        }

        /// <summary>
        /// The view's row of one superbill over its charges, in a table of this view or of another superbill view
        /// (the columns it lacks are left out).
        /// </summary>
        internal static DataRow Row(DataTable rows, Superbill superbill, List<SuperbillProcedure> charges)
        {
            ObjectContext oc = superbill.Context;
            DataRow row = rows.NewRow();
            void Set(string column, object value)
            {
                if (rows.Columns.Contains(column))
                    row[column] = value ?? DBNull.Value;
            }
            foreach (string column in new[] { "SuperbillUid", "ExternalID", "PatientUid", "SuperbillStatusUid", "ServiceDateStart", "ServiceDateEnd", "AccountUid",
                "VisitUid", "ClaimPaper", "LastModifiedByUid", "ABN", "ARBatchUid", "Notes", "AppointmentUid" })
                Set(column, superbill.Row[column]);
            SuperbillAggregate aggregate = new SuperbillAggregateFactory(oc).FindObject(superbill.SuperbillUid);
            object renderingUid = Value(aggregate?.RenderingProviderUid ?? Guid.Empty, superbill.DefaultRenderingProviderUid);
            object claimingUid = Value(aggregate?.ClaimingProviderUid ?? Guid.Empty, superbill.DefaultClaimingProviderUid);
            object siteUid = Value(aggregate?.ServiceSiteUid ?? Guid.Empty, superbill.DefaultServiceSiteUid);
            object centerUid = Value(aggregate?.FinancialCenterUid ?? Guid.Empty, superbill.DefaultFinancialCenterUid);
            Set("RenderingProviderUid", renderingUid);
            Set("ClaimingProviderUid", claimingUid);
            Set("ServiceSiteUid", siteUid);
            Set("FinancialCenterUid", centerUid);
            if (aggregate != null)
            {
                foreach (string column in new[] { "FirstFiledDate", "LastFiledDate", "IsPosted", "CodeValidationErrors", "PrimaryInsurancePlanUid", "CurrentInsurancePlanUid",
                    "LastPatientPaymentDate", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate" })
                    Set(column, aggregate.Row[column]);
            }
            // The level of the insurance (or the patient) now liable, named by its InsuranceOrder list entry.
            int order = aggregate?.CurrentLiabilityOwner ?? 0;
            Set("InsuranceOrder", order);
            Set("InsuranceLevelName", new ListMiscFactory(oc).Find("ListType = {0}", "InsuranceOrder").Cast<ListMisc>().FirstOrDefault(m => m.Val == order.ToString())?.Name);
            Set("PatientName", Name(oc, superbill.PatientUid));
            Set("RenderingProviderName", Name(oc, renderingUid));
            Set("ClaimingProviderName", Name(oc, claimingUid));
            Set("ReferingProviderName", Name(oc, superbill.ReferringProviderUid));
            Set("ReferringProviderName", Name(oc, superbill.ReferringProviderUid));
            Set("SuperbillStatusName", superbill.SuperbillStatus?.Name);
            Set("ServiceSiteName", siteUid is Guid site ? new ListServiceSiteFactory(oc).FindObject(site)?.Name : null);
            Set("FinancialCenterName", centerUid is Guid center ? new FinancialCenterFactory(oc).FindObject(center)?.Name : null);
            Visit visit = superbill.VisitUid == Guid.Empty ? null : new VisitFactory(oc).FindObject(superbill.VisitUid);
            if (visit != null)
            {
                Set("VisitDate", visit.Row["VisitDate"]);
                Set("VisitIsCompleted", visit.IsCompleted);
            }
            Set("SuperbillProcedureCount", charges.Count);
            Set("TotalCharge", charges.Sum(p => p.TotalCharge));
            Set("LiabilityBalance", charges.Sum(p => p.BalanceAll));
            List<DateTime> posted = charges.SelectMany(p => new AR_LedgerDetailFactory(oc).Find("SuperbillProcedureUid = {0}", p.SuperbillProcedureUid).Cast<AR_LedgerDetail>())
                .Select(d => d.Ledger).Where(l => l != null && l.EntryDate.HasValue).Select(l => l.EntryDate.DateTime).ToList();
            if (posted.Count > 0)
            {
                Set("MinPostingDate", posted.Min());
                Set("MaxPostingDate", posted.Max());
            }
            return row;
        }

        private static object Value(Guid uid, Guid fallback)
        {
            uid = uid == Guid.Empty ? fallback : uid;
            return uid == Guid.Empty ? DBNull.Value : (object)uid;
        }

        private static object Name(ObjectContext oc, object uid)
        {
            Person person = uid is Guid personUid && personUid != Guid.Empty ? oc.GetObjectFromTable<Person>(personUid) : null;
            return (object)person?.FullName ?? DBNull.Value;
        }
    }
}
