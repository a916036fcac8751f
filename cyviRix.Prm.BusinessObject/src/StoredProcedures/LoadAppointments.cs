// The database's stored procedure LoadAppointments, written for the data-file store (SQL Server runs the database's T-SQL): answers the ViewAppointment rows of the appointments on the calendars @calendarUids (comma-separated) that start on the client's days @startDate to @endDate, the client's time-zone offsets given in @clientTimezone ("&startOffset,endOffset", minutes to add to the client's time to reach UTC).
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAppointments : StoredProcedure
    {
        public LoadAppointments() : base("LoadAppointments", "@startDate", "@endDate", "@calendarUids", "@schedulerRequest", "@clientTimezone")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            // Commas and semicolons both separate the uids and empty entries are dropped, so an
            // empty @calendarUids gives no calendars and an empty table; an entry that is not a
            // Guid makes Guid.Parse throw.
            Guid[] calendars = (call.Get("calendarUids", "") ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(uid => Guid.Parse(uid.Trim())).ToArray();
            // The leading '&' is stripped, so "&300,240" gives the offsets 300 and 240; an empty
            // string gives none, and then both bounds keep the client's times unconverted. A
            // non-numeric part makes int.Parse throw.
            int[] offsets = call.Get("clientTimezone", "").TrimStart('&').Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(o => int.Parse(o.Trim(), CultureInfo.InvariantCulture)).ToArray();
            // The client's days, from the start of the first to the end of the last, in the stored (the database's local) time.
            DateTime from = StoredTime(call.Get<DateTime>("startDate").Date, offsets.Length > 0 ? offsets[0] : (int?)null);
            // The bound is midnight after @endDate's day and the query compares with "<", so the
            // whole last day is included; with only one offset given, it serves both bounds.
            DateTime to = StoredTime(call.Get<DateTime>("endDate").Date.AddDays(1), offsets.Length > 1 ? offsets[1] : offsets.Length > 0 ? offsets[0] : (int?)null);

            // Row fills this table's columns by name, so the columns Set names must exist in the
            // ViewAppointment shape.
            DataTable view = ViewTable.Empty(typeof(ViewAppointment));
            var appointments = new AppointmentFactory(call.Context);
            // Each calendar is queried on its own, and the rows are added in calendar order, then
            // in the order Find returns them.
            foreach (Guid calendarUid in calendars)
                foreach (Appointment appointment in appointments.Find("CalendarUid = {0} AND StartDateTime >= {1} AND StartDateTime < {2}", calendarUid, from, to))
                    view.Rows.Add(Row(view, appointment));
            call.Return(view);
        }

        /// <summary>
        /// The offset is added to reach UTC, which is then turned into the server's local time and
        /// marked Unspecified so it compares as a plain stored time. For example, client midnight
        /// with offset 300 becomes 05:00 UTC, then that instant in the server's zone.
        /// </summary>
        private static DateTime StoredTime(DateTime clientTime, int? offsetMinutes)
        {
            if (offsetMinutes == null)
                return clientTime;
            DateTime utc = DateTime.SpecifyKind(clientTime.AddMinutes(offsetMinutes.Value), DateTimeKind.Utc);
            return DateTime.SpecifyKind(utc.ToLocalTime(), DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Names and colours come through navigation properties with "?.", so a missing type,
        /// status, calendar or provider leaves those columns DBNull rather than failing.
        /// </summary>
        private static DataRow Row(DataTable view, Appointment appointment)
        {
            DataRow row = view.NewRow();
            Set(row, "AppointmentUid", appointment.AppointmentUid);
            Set(row, "AppointmentTypeUid", appointment.AppointmentTypeUid);
            Set(row, "AppointmentTypeName", appointment.AppointmentType?.Name);
            Set(row, "ApptTypeColor", appointment.AppointmentType?.Color);
            Set(row, "AppointmentStatusUid", appointment.AppointmentStatusUid);
            Set(row, "AppointmentStatusName", appointment.AppointmentStatus?.Name);
            Set(row, "ApptStatusColor", appointment.AppointmentStatus?.Color);
            Set(row, "ShowOnSchedule", appointment.AppointmentStatus?.ShowOnSchedule);
            Set(row, "ShowOnDesktop", appointment.AppointmentStatus?.ShowOnDesktop);
            Set(row, "CalendarUid", appointment.CalendarUid);
            Set(row, "Calendar", appointment.Calendar?.Name);
            Set(row, "TimeZone", appointment.Calendar?.TimeZone);
            Set(row, "ProviderUid", appointment.ProviderUid);
            Set(row, "Provider", appointment.Provider?.Person?.FullName);
            Set(row, "ServiceSiteUid", appointment.ServiceSiteUid);
            Set(row, "AccountUid", appointment.AccountUid);
            Set(row, "PatientUid", appointment.PatientUid);
            Set(row, "StartDateTime", appointment.StartDateTime);
            Set(row, "EndDateTime", appointment.EndDateTime);
            Set(row, "CheckinDateTime", appointment.CheckinDateTimeNull);
            Set(row, "DischargeDateTime", appointment.DischargeDateTimeNull);
            Set(row, "CreatedDateTime", appointment.CreatedDateTime);
            Set(row, "Reason", appointment.Reason);
            Set(row, "ScheduleType", (short)appointment.ScheduleType);
            Set(row, "PhoneNumber", appointment.Phone?.PhoneNumber);
            // Every row is written with Inactive 0.
            Set(row, "Inactive", 0);
            Person person = appointment.Patient?.Person;
            // Without a patient or a person, the patient columns keep the DBNull that NewRow
            // starts them with.
            if (person != null)
            {
                Set(row, "FullName", person.FullName);
                Set(row, "Birthdate", person.Birthdate.HasValue ? person.Birthdate.DateTime : (DateTime?)null);
                Set(row, "Gender", person.Gender?.Name);
                Set(row, "AddressString", person.Address1?.AddressString);
                Set(row, "MedicalRecordNumber", appointment.Patient.MedicalRecordNumber);
            }
            // True when at least one VisitAppointment is linked to the appointment.
            Set(row, "AssociatedWithVisit", appointment.VisitAppointment.Count > 0);
            return row;
        }

        private static void Set(DataRow row, string column, object value)
        {
            // Null and Guid.Empty both become DBNull, so an unset uid reads as NULL in the view.
            row[column] = value == null || (value is Guid g && g == Guid.Empty) ? DBNull.Value : value;
        }
    }
}
