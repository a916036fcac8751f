// The database's stored procedure GetAppointmentReminderList, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the appointments to remind of, those of the patients starting from today through @daysToSearch days ahead, in
// order of their start: the patient's last and first name, the appointment's phone and start (the appointment reminder
// list job lays them out by the product parameter AppointmentReminderList.DataFormat).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetAppointmentReminderList : StoredProcedure
    {
        public GetAppointmentReminderList() : base("GetAppointmentReminderList", "@daysToSearch")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DateTime from = DateTime.Today;
            DateTime to = from.AddDays(call.Get<int>("daysToSearch") + 1);
            DataTable reminders = new DataTable("AppointmentReminders");
            reminders.Columns.Add("LastName", typeof(string));
            reminders.Columns.Add("FirstName", typeof(string));
            reminders.Columns.Add("Phone", typeof(string));
            reminders.Columns.Add("StartDateTime", typeof(DateTime));
            foreach (Appointment appointment in new AppointmentFactory(call.Context).Find("StartDateTime >= {0} AND StartDateTime < {1}", from, to)
                .Where(a => a.PatientUid != Guid.Empty && a.Patient != null).OrderBy(a => a.StartDateTime))
            {
                Person person = appointment.Patient.Person;
                reminders.Rows.Add(person?.LastName, person?.FirstName, appointment.Row["Phone"], appointment.StartDateTime);
            }
            call.Return(reminders);
        }
    }
}
