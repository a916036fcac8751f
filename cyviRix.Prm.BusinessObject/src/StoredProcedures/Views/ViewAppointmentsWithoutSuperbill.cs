// The database's view ViewAppointmentsWithoutSuperbill, written for the data-file store (SQL Server computes the database's view): each patient appointment no superbill names, with its status, calendar, service site, provider and financial center (the appointments without superbill search reads it).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// Builds the view's rows in memory. It gathers every superbill's appointment uid, then walks
    /// all appointments, skipping those with no patient or with a superbill. For each kept
    /// appointment it copies the key columns and looks up the display names for calendar, status,
    /// service site, patient and provider, writing DBNull when a name can't be found.
    /// </summary>
    public class ViewAppointmentsWithoutSuperbill : StoredProcedure
    {
        public ViewAppointmentsWithoutSuperbill() : base("ViewAppointmentsWithoutSuperbill")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentsWithoutSuperbill));
            // ToLookup accepts several superbills pointing at the same appointment, where
            // ToDictionary would throw, and gives a quick Contains check for each appointment.
            var billed = new SuperbillFactory(oc).FindAllObjects().Cast<Superbill>().Select(s => s.AppointmentUid).ToLookup(uid => uid);
            foreach (Appointment appointment in new AppointmentFactory(oc).FindAllObjects())
            {
                if (appointment.PatientUid == Guid.Empty || billed.Contains(appointment.AppointmentUid))
                    continue;
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "AppointmentUid", "AppointmentStatusUid", "PatientUid", "AccountUid", "CalendarUid", "ServiceSiteUid", "ProviderUid",
                    "StartDateTime", "FinancialCenterUid" })
                    row[column] = appointment.Row[column];
                // An empty uid skips the factory lookup. A missing object or a null Name both end
                // as DBNull, so an appointment with CalendarUid of Guid.Empty gets DBNull for
                // CalendarName.
                row["CalendarName"] = (object)(appointment.CalendarUid == Guid.Empty ? null : new ListCalendarFactory(oc).FindObject(appointment.CalendarUid))?.Name ?? DBNull.Value;
                row["ApptStatus"] = (object)(appointment.AppointmentStatusUid == Guid.Empty ? null : new ListAppointmentStatusFactory(oc).FindObject(appointment.AppointmentStatusUid))?.Name ?? DBNull.Value;
                row["ServiceSiteName"] = (object)(appointment.ServiceSiteUid == Guid.Empty ? null : new ListServiceSiteFactory(oc).FindObject(appointment.ServiceSiteUid))?.Name ?? DBNull.Value;
                // PatientUid needs no empty check here because such appointments were already
                // skipped.
                row["PatientName"] = (object)oc.GetObjectFromTable<Person>(appointment.PatientUid)?.FullName ?? DBNull.Value;
                row["ProviderName"] = (object)(appointment.ProviderUid == Guid.Empty ? null : oc.GetObjectFromTable<Person>(appointment.ProviderUid))?.FullName ?? DBNull.Value;
                rows.Rows.Add(row);
            }
            // Returned even when no appointment qualifies, as a table with no rows.
            call.Return(rows);
        }
    }
}
