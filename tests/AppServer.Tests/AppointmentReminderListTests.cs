/*
 * Runs the appointment reminder list job through JobEngineSession and checks the file it writes.
 * In one context, the test seeds the output path parameter, a patient with a 15-minute appointment
 * two days ahead on a calendar, and the job's schedule. It then saves, runs the due schedule, and
 * checks that the run succeeded and what the file's first line holds.
 */
using System;
using System.IO;
using cyviRix.Framework.Utility;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The appointment reminder list job as the job engine runs it: the coming appointments (GetAppointmentReminderList)
    /// written to its file in the shipped layout (the product parameter AppointmentReminderList.DataFormat).
    /// </summary>
    public class AppointmentReminderListTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own session, which
        /// Dispose releases.
        /// </summary>
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_reminder_list_writes_the_coming_appointments_in_the_shipped_layout()
        {
            // The file sits in a "reminders" subfolder of the session's data folder, and its full
            // path becomes the product parameter below.
            string file = Path.Combine(session.DataDir, "reminders", "AppointmentReminders.csv");
            // 09:30 on the day after tomorrow.
            DateTime start = DateTime.Today.AddDays(2).AddHours(9.5);
            Guid scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                ListProductParameter path = new ListProductParameterFactory(oc).CreateObject(Guid.NewGuid());
                path.ParameterName = "AppointmentReminderList.OutputFilePath";
                path.StringValue = file;
                Person person = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                person.FirstName = "Maria";
                person.LastName = "Lopez";
                // The patient shares the person's id.
                new PatientFactory(oc).CreateObject(person.PersonUid);
                ListCalendar calendar = new ListCalendarFactory(oc).CreateObject(Guid.NewGuid());
                calendar.Name = "Dr. Lee";
                calendar.DisplayInterval = 15;
                Appointment appointment = new AppointmentFactory(oc).CreateObject(Guid.NewGuid());
                appointment.PatientUid = person.PersonUid;
                appointment.CalendarUid = calendar.CalendarUid;
                appointment.FinancialCenterUid = Guid.NewGuid();
                appointment.StartDateTime = start;
                appointment.EndDateTime = start.AddMinutes(15);
                // Phone is set through the raw row column rather than a typed property.
                appointment.Row["Phone"] = "5550100";
                // The schedule is added in the same context, so it is saved together with the
                // data.
                scheduleUid = session.Schedule(oc, typeof(AppointmentReminderList).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            // Checks only the first line: last name, first name, phone and start, each in double
            // quotes. The start is written with DateTime's default ToString, so it follows the
            // current culture.
            Assert.Equal("\"Lopez\",\"Maria\",\"5550100\",\"" + start + "\"", File.ReadAllLines(file)[0]);
        }
    }
}
