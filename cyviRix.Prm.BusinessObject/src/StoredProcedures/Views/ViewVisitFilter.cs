// The database's view ViewVisitFilter, written for the data-file store (SQL Server computes the database's view): each visit with its patient's medical record number, its provider's name, its visit type and whether it is completed, and the reason, check-in, type and status of its appointment, as the visit center and the visit note filters list visits.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewVisitFilter : StoredProcedure
    {
        public ViewVisitFilter() : base("ViewVisitFilter")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewVisitFilter));
            foreach (Visit visit in new VisitFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "VisitUid", "PatientUid", "VisitDate", "IsCompleted" })
                    row[column] = visit.Row[column];
                Patient patient = visit.IsDBNullValue("PatientUid") ? null : oc.GetObjectFromTable<Patient>(visit.PatientUid);
                row["MedicalRecordNumber"] = (object)patient?.MedicalRecordNumber ?? DBNull.Value;
                Person provider = visit.IsDBNullValue("ProviderUid") ? null : oc.GetObjectFromTable<Person>(visit.ProviderUid);
                row["Provider"] = (object)provider?.FullName ?? DBNull.Value;
                row["VisitTypeName"] = (object)visit.VisitType?.Name ?? DBNull.Value;
                Appointment appointment = visit.IsDBNullValue("AppointmentUid") ? null : oc.GetObjectFromTable<Appointment>(visit.AppointmentUid);
                if (appointment != null)
                {
                    foreach (string column in new[] { "Reason", "CheckinDateTime", "AppointmentTypeUid", "AppointmentStatusUid" })
                        row[column] = appointment.Row[column];
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
