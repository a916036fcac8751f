// The database's view ViewPatientCareManagementReview, written for the data-file store (SQL Server computes the database's view): for each patient's care management case, each month the patient's minutes were logged while the case was in effect, with its approved and unapproved minutes and whether a log of the month was complex or of the BHI collaborative care or general kind, as the care management review lists them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// LogMonth is the month as yyyyMM; LogDateBOM and LogDateEOM its first and last day. A case's financial center is
    /// its provider's. Deleted logs, and cases of no care type, are left out.
    /// </summary>
    public class ViewPatientCareManagementReview : StoredProcedure
    {
        public ViewPatientCareManagementReview() : base("ViewPatientCareManagementReview")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPatientCareManagementReview));
            var logs = new PatientCareManagementLogFactory(oc).FindAllObjects().Cast<PatientCareManagementLog>()
                .Where(l => !l.IsDBNullValue("LogDate") && !(l.Row["IsDelete"] is bool deleted && deleted)).ToLookup(l => l.PatientUid);
            foreach (PatientCareManagement careManagement in new PatientCareManagementFactory(oc).FindAllObjects())
            {
                if (careManagement.IsDBNullValue("CareTypeUid"))
                    continue;
                DateTime from = careManagement.IsDBNullValue("EffectiveDate") ? DateTime.MinValue : careManagement.EffectiveDate.DateTime.Date;
                DateTime until = careManagement.IsDBNullValue("ExpirationDate") ? DateTime.MaxValue : careManagement.ExpirationDate.DateTime.Date;
                Person patient = oc.GetObjectFromTable<Person>(careManagement.PatientUid);
                Provider provider = careManagement.IsDBNullValue("ProviderUid") ? null : oc.GetObjectFromTable<Provider>(careManagement.ProviderUid);
                var months = logs[careManagement.PatientUid].Where(l => l.LogDate.DateTime.Date >= from && l.LogDate.DateTime.Date <= until)
                    .GroupBy(l => new DateTime(l.LogDate.DateTime.Year, l.LogDate.DateTime.Month, 1));
                foreach (var month in months)
                {
                    // Two cases of one care type in effect in the same month give the month once.
                    if (rows.Rows.Find(new object[] { careManagement.PatientUid, careManagement.Row["CareTypeUid"], month.Key.Year * 100 + month.Key.Month }) != null)
                        continue;
                    DataRow row = rows.NewRow();
                    foreach (string column in new[] { "PatientCareManagementUid", "PatientUid", "ProviderUid", "CareTypeUid" })
                        row[column] = careManagement.Row[column];
                    row["FinancialCenterUid"] = provider == null ? DBNull.Value : provider.Row["FinancialCenterUid"];
                    row["CareType"] = (object)careManagement.CareType?.Name ?? DBNull.Value;
                    row["Deathdate"] = patient == null ? DBNull.Value : patient.Row["Deathdate"];
                    row["ApprovedMinutes"] = month.Where(l => l.IsApproved).Sum(l => l.LogMinutes);
                    row["UnapprovedMinutes"] = month.Where(l => !l.IsApproved).Sum(l => l.LogMinutes);
                    row["IsComplex"] = month.Any(l => l.MedicalDecisionComplexityHighOrMedium);
                    row["IsCOCM"] = month.Any(l => l.BHICOCM);
                    row["IsGeneral"] = month.Any(l => l.BHIGeneral);
                    row["LogMonth"] = month.Key.Year * 100 + month.Key.Month;
                    row["LogDateBOM"] = month.Key;
                    row["LogDateEOM"] = month.Key.AddMonths(1).AddDays(-1);
                    rows.Rows.Add(row);
                }
            }
            call.Return(rows);
        }
    }
}
