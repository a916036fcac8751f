// The database's view ViewPatientAppointments, written for the data-file store (SQL Server computes the database's view): each appointment of each of its patients (the appointment's patient, and each patient of a group appointment) with the names of its type, status, calendar, providers, service site and financial center, and its visit, as the patient's appointments list them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewPatientAppointments : StoredProcedure
    {
        public ViewPatientAppointments() : base("ViewPatientAppointments")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPatientAppointments));
            // All group-appointment patients are loaded once and keyed by appointment, so each
            // appointment reads its group from memory. An appointment with no group patients gets
            // an empty sequence.
            var groupPatients = new RelGroupAppointmentPatientFactory(oc).FindAllObjects().Cast<RelGroupAppointmentPatient>().ToLookup(p => p.AppointmentUid);
            foreach (Appointment appointment in new AppointmentFactory(oc).FindAllObjects())
            {
                // Each group patient carries its own status uid, which the row below uses instead
                // of the appointment's status.
                var patients = groupPatients[appointment.AppointmentUid].Select(p => new { p.PatientUid, StatusUid = p.Row["AppointmentStatusUid"] }).ToList();
                // The appointment's own patient goes first, with the appointment's status, only
                // when PatientUid is set, non-empty and not already in the group. If the
                // appointment's patient is P and the group is Q and R, the rows are P, Q, R. If P
                // is also in the group, the rows are Q and R, with P keeping the group status. An
                // appointment with neither produces no rows.
                if (!appointment.IsDBNullValue("PatientUid") && appointment.PatientUid != Guid.Empty && patients.All(p => p.PatientUid != appointment.PatientUid))
                    patients.Insert(0, new { appointment.PatientUid, StatusUid = appointment.Row["AppointmentStatusUid"] });
                // The first visit whose AppointmentUid matches is found once per appointment and
                // shared by all of its patient rows. Without one, VisitUid is DBNull.
                Visit visit = new VisitFactory(oc).FindFirst("AppointmentUid = {0}", appointment.AppointmentUid);
                foreach (var patient in patients)
                {
                    DataRow row = rows.NewRow();
                    // These appointment columns repeat unchanged on every patient row of the same
                    // appointment.
                    foreach (string column in new[] { "AppointmentUid", "Reason", "StartDateTime", "EndDateTime", "AppointmentTypeUid", "CalendarUid", "ProviderUid", "BillingProviderUid", "ServiceSiteUid", "FinancialCenterUid" })
                        row[column] = appointment.Row[column];
                    row["PatientUid"] = patient.PatientUid;
                    row["AppointmentStatusUid"] = patient.StatusUid;
                    ListAppointmentType type = Get<ListAppointmentType>(oc, appointment.Row["AppointmentTypeUid"]);
                    row["AppointmentType"] = (object)type?.Name ?? DBNull.Value;
                    row["AppointmentTypeColor"] = (object)type?.Color ?? DBNull.Value;
                    // The status is looked up from the patient's own status uid. When nothing is
                    // found, the status name, canceled flag and color stay DBNull.
                    ListAppointmentStatus status = Get<ListAppointmentStatus>(oc, patient.StatusUid);
                    if (status != null)
                    {
                        row["AppointmentStatus"] = status.Name;
                        row["IsCanceledStatus"] = status.IsCanceledStatus;
                        row["AppointmentStatusColor"] = status.Color;
                    }
                    ListCalendar calendar = Get<ListCalendar>(oc, appointment.Row["CalendarUid"]);
                    row["Calendar"] = (object)calendar?.Name ?? DBNull.Value;
                    // A missing calendar leaves both Calendar and TimeZone DBNull.
                    row["TimeZone"] = (object)calendar?.TimeZone ?? DBNull.Value;
                    row["VisitUid"] = visit == null ? DBNull.Value : (object)visit.VisitUid;
                    row["Provider"] = (object)Get<Person>(oc, appointment.Row["ProviderUid"])?.FullName ?? DBNull.Value;
                    row["BillingProvider"] = (object)Get<Person>(oc, appointment.Row["BillingProviderUid"])?.FullName ?? DBNull.Value;
                    row["ServiceSite"] = (object)Get<ListServiceSite>(oc, appointment.Row["ServiceSiteUid"])?.Name ?? DBNull.Value;
                    row["FinancialCenter"] = (object)Get<FinancialCenter>(oc, appointment.Row["FinancialCenterUid"])?.Name ?? DBNull.Value;
                    rows.Rows.Add(row);
                }
            }
            call.Return(rows);
        }

        /// <summary>
        /// An object is returned only for a boxed, non-empty Guid. DBNull or an empty Guid gives
        /// null, which the callers turn into DBNull columns.
        /// </summary>
        private static T Get<T>(ObjectContext oc, object uid) where T : class
        {
            return uid is Guid key && key != Guid.Empty ? oc.GetObjectFromTable<T>(key) : null;
        }
    }
}
