// The database's view ViewRPNVisit, written for the data-file store (SQL Server computes the database's view): each visit of a patient with its billing and rendering providers' names, its note's state and type, and its case, as the patient's record lists visits.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewRPNVisit : StoredProcedure
    {
        public ViewRPNVisit() : base("ViewRPNVisit")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewRPNVisit));
            foreach (Visit visit in new VisitFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "VisitUid", "PatientUid", "VisitDate", "VisitTypeUid", "RenderingProviderUid", "LastModifiedDate", "PatientCaseUid", "VisitActionItem" })
                    row[column] = visit.Row[column];
                row["BillingProviderUid"] = visit.Row["ProviderUid"];
                row["BillingProviderName"] = Name(call.Context, visit.ProviderUid);
                row["RenderingProviderName"] = Name(call.Context, visit.RenderingProviderUid);
                row["Status"] = visit.IsCompleted ? "Complete" : "Incomplete";
                row["VisitNoteText"] = visit.ClinicalNoteType == null ? (object)DBNull.Value : visit.ClinicalNoteType.Name;
                UserPRM lastModifiedBy = visit.LastModifiedByUid == Guid.Empty ? null : new UserPRMFactory(call.Context).FindObject(visit.LastModifiedByUid);
                row["LastModifiedLogin"] = lastModifiedBy == null ? (object)DBNull.Value : lastModifiedBy.Login;
                row["CaseName"] = visit.PatientCase == null ? (object)DBNull.Value : visit.PatientCase.Name;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static object Name(ObjectContext context, Guid personUid)
        {
            Person person = personUid == Guid.Empty ? null : new PersonFactory(context).FindObject(personUid);
            return person == null ? (object)string.Empty : person.FullName;
        }
    }
}
