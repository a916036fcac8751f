/*
 * Runs three eRx jobs through the job engine against a new database. The poll test points the
 * shipped clearinghouse at a loopback port that nothing listens on and expects the refused
 * connection in the run's info. The eligibility and medication history tests seed an appointment
 * tomorrow whose provider's download preference turns on one control. Each then expects exactly
 * one outbound request for that patient. ComingAppointment and FreePort are the helpers these
 * tests share.
 */
using System;
using System.Net;
using System.Net.Sockets;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The eRx jobs of 022 on a new database: the shipped jobs and schedules, the shipped Surescripts clearinghouse
    /// (LoadPharmacyClearinghouse) and its processor; the clearinghouse is an outside server, not reachable here.
    /// </summary>
    public class ERxJobsTests : IDisposable
    {
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_shipped_pharmacy_poll_asks_the_clearinghouse_and_its_history_says_it_is_not_reachable()
        {
            // The clearinghouse's gateway: this machine, where nothing answers.
            string gateway = "http://127.0.0.1:" + FreePort() + "/eRx";
            using (ObjectContext oc = session.Open())
            {
                // The administrator's set-up of the shipped clearinghouse, and the shipped poll switched on and due.
                ListPharmacyClearinghouse surescripts = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
                // Gateway and mailbox both get the dead URL, and the production credentials are
                // filled in.
                surescripts.ProductionGatewayUrl = gateway;
                surescripts.ProductionMailboxUrl = gateway;
                surescripts.ProductionHTTPUserName = "clinic";
                surescripts.ProductionHTTPPassword = "secret";
                surescripts.ProductionMailboxName = "clinic";
                surescripts.ProductionMailboxPassword = "secret";
                JobSchedule poll = new JobScheduleFactory(oc).FindObject(SystemGuid.JobScheduleeRxPollPharmacyUID);
                poll.Inactive = false;
                // Inactive off and RunImmediately on make the shipped poll due for RunDue.
                poll.RunImmediately = true;
                oc.SaveChanges();
            }

            var run = session.RunDue(SystemGuid.JobScheduleeRxPollPharmacyUID);

            // The exception name and the socket text both come back in the run's info.
            Assert.Contains("EndpointNotFoundException", run.Info);
            Assert.Contains("ConnectFailure (Connection refused)", run.Info);
        }

        [Fact]
        public void The_eligibility_job_requests_the_benefits_of_the_patients_of_the_coming_appointments()
        {
            Guid patientUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                // The control name passed here selects which check the provider's preference turns
                // on: benefits here, medication history in the next test.
                patientUid = ComingAppointment(oc, "_checkRxBenefits");
                scheduleUid = session.Schedule(oc, "cyviRix.Framework.eRx.JobTask.CreateEligibilityMessagesFromCalendar, cyviRix.Framework.eRx");
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            using (ObjectContext oc = session.Open())
                Assert.True(new eRxEligibilityOutboundFactory(oc).Find("PatientUid = {0}", patientUid).Count == 1, run.Info);
        }

        [Fact]
        public void The_medication_history_job_requests_the_history_of_the_patients_of_the_coming_appointments()
        {
            Guid patientUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                patientUid = ComingAppointment(oc, "_checkeMedHx");
                scheduleUid = session.Schedule(oc, "cyviRix.Framework.eRx.JobTask.CreatlanleRiationHistoryMessagesFromCalendar, cyviRix.Framework.eRx");
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            using (ObjectContext oc = session.Open())
                Assert.True(new eRxMedicationHistoryOutboundFactory(oc).Find("PatientUid = {0}", patientUid).Count == 1, run.Info);
        }

        /// <summary>A patient's appointment tomorrow with a provider whose eRx download preference has the check box on; the patient's uid.</summary>
        private static Guid ComingAppointment(ObjectContext oc, string download)
        {
            // Practice settings, provider, patient and calendar are all new on each call, so the
            // helper suits one appointment per test.
            new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid());
            Person doctor = new PersonFactory(oc).CreateObject(Guid.NewGuid());
            doctor.LastName = "Lee";
            Provider provider = new ProviderFactory(oc).CreateObject(doctor.PersonUid);
            // The provider's eRx download preference (ControleRxDownloadPreference's saved controls).
            provider.UsePracticeSettingseRxDownloadSetting = false;
            // With the practice-settings flag off, the provider carries its own setting: one
            // Control element whose name is the download argument, valued True.
            provider.eRxDownloadSetting = "<Control Name=\"" + download + "\" Value=\"True\"/>";
            Person patient = new PersonFactory(oc).CreateObject(Guid.NewGuid());
            patient.LastName = "Lopez";
            new PatientFactory(oc).CreateObject(patient.PersonUid);
            ListCalendar calendar = new ListCalendarFactory(oc).CreateObject(Guid.NewGuid());
            calendar.Name = "Dr. Lee";
            calendar.DisplayInterval = 15;
            Appointment appointment = new AppointmentFactory(oc).CreateObject(Guid.NewGuid());
            appointment.CalendarUid = calendar.CalendarUid;
            appointment.PatientUid = patient.PersonUid;
            appointment.ProviderUid = doctor.PersonUid;
            // The financial center uid is new, and no record is made for it.
            appointment.FinancialCenterUid = Guid.NewGuid();
            // The appointment is tomorrow at 9:00 for 15 minutes, one slot of the calendar's
            // 15-minute display interval.
            appointment.StartDateTime = DateTime.Today.AddDays(1).AddHours(9);
            appointment.EndDateTime = appointment.StartDateTime.AddMinutes(15);
            return patient.PersonUid;
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once,
            // so a later connect finds nothing listening and is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
