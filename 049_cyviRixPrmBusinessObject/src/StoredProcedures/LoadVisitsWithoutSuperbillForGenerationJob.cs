// The database's stored procedure LoadVisitsWithoutSuperbillForGenerationJob, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the rows of ViewVisitsWithoutSuperbill for the visits the superbill generation job makes superbills for: those
// that require a superbill and have none.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadVisitsWithoutSuperbillForGenerationJob : StoredProcedure
    {
        public LoadVisitsWithoutSuperbillForGenerationJob() : base("LoadVisitsWithoutSuperbillForGenerationJob")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(ViewVisitsWithoutSuperbill));
            foreach (Visit visit in new VisitFactory(call.Context).Find("SuperbillRequired = {0}", true).Where(v => v.SuperbillVisit.Count == 0))
            {
                DataRow row = rows.NewRow();
                row["VisitUid"] = visit.VisitUid;
                row["PatientUid"] = visit.PatientUid;
                row["SuperbillRequired"] = visit.SuperbillRequired;
                row["VisitDate"] = visit.VisitDate.HasValue ? (object)visit.VisitDate.DateTime : DBNull.Value;
                row["RenderingProviderUid"] = Value(visit.RenderingProviderUid);
                row["BillingProviderUid"] = Value(visit.ProviderUid);
                row["ServiceSiteUid"] = Value(visit.ServiceSiteUid);
                row["PatientName"] = (object)visit.Patient?.Person?.FullName ?? DBNull.Value;
                row["RenderingProviderName"] = (object)visit.RenderingProvider?.Person?.FullName ?? DBNull.Value;
                row["BillingProviderName"] = (object)visit.Provider?.Person?.FullName ?? DBNull.Value;
                row["ServiceSiteName"] = (object)visit.ServiceSite?.Name ?? DBNull.Value;
                row["IsCompleted"] = visit.IsCompleted;
                row["FinancialCenterUid"] = Value(visit.FinancialCenterUid);
                row["FinancialCenterName"] = (object)visit.FinancialCenter?.Name ?? DBNull.Value;
                row["VisitTypeUid"] = Value(visit.VisitTypeUid);
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static object Value(Guid uid) => uid == Guid.Empty ? (object)DBNull.Value : uid;
    }
}
