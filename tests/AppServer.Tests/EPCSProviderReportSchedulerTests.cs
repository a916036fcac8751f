/*
 * Turns on the shipped EPCS data job for one seeded EPCS provider, runs it, and checks the report
 * schedule it leaves behind. The provider is one uid shared by Person, Provider and ProviderEPCS.
 * Its directory entry is on the shipped pharmacy clearinghouse and lists a controlled-substance
 * service. After the run, a second context looks for exactly one schedule named for the report: on
 * the scheduled reports job, monthly, and with one filter for the provider.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The shipped EPCS data job (EPCSProviderReportScheduler), switched on as the client does once a provider holds EPCS
    /// rights: it sets up each EPCS provider's monthly medication report on the shipped scheduled reports job, named by the
    /// shipped product parameter "EPCS Montly Report Name", for the shipped report 'eRx Medication Audit'.
    /// </summary>
    public class EPCSProviderReportSchedulerTests : IDisposable
    {
        /// <summary>
        /// These are the fixed uids of the shipped list job and its schedule; the test finds them
        /// and switches them on instead of scheduling a new job.
        /// </summary>
        private static readonly Guid EpcsDataListJobUid = new Guid("A869A757-78CC-4C75-B4B7-3B5C885B98D3");
        private static readonly Guid EpcsDataJobScheduleUid = new Guid("06FDED19-51DF-4175-8A87-5BAF09634CC4");
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_scheduler_sets_up_the_monthly_report_of_an_EPCS_provider()
        {
            Guid providerUid = Guid.NewGuid();
            using (ObjectContext oc = session.Open())
            {
                new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid()).SetProperty("Name", "Lakeside Clinic");
                Person person = new PersonFactory(oc).CreateObject(providerUid);
                person.FirstName = "Ann";
                person.LastName = "Lee";
                new ProviderFactory(oc).CreateObject(providerUid);
                ProviderEPCS epcs = new ProviderEPCSFactory(oc).CreateObject(providerUid);
                epcs.AuthenticationUserName = "alee";
                epcs.LastName = "Lee";
                epcs.FirstName = "Ann";
                epcs.DEA = "AL1234563";
                epcs.DigitalSignatureXML = "<EnableEPCSSignature><ProviderSignature/></EnableEPCSSignature>";
                ProviderDirectory directory = new ProviderDirectoryFactory(oc).CreateObject(Guid.NewGuid());
                directory.ProviderUid = providerUid;
                directory.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                directory.SPI = "1234567890001";
                directory.LastName = "Lee";
                directory.FirstName = "Ann";
                directory.SetProperty("StationType", (short)0);
                // The service list names ControlledSubstance with ePrescribe on.
                directory.ServiceLevelList = "<ServiceLevel><Service Name=\"ControlledSubstance\" BitValue=\"2048\" ePrescribe=\"1\"/></ServiceLevel>";

                // As the client's EPCS grant switches the job on, and "Run now".
                new ListJobFactory(oc).FindObject(EpcsDataListJobUid).Inactive = false;
                JobSchedule schedule = new JobScheduleFactory(oc).FindObject(EpcsDataJobScheduleUid);
                schedule.Inactive = false;
                schedule.RunImmediately = true;
                oc.SaveChanges();
            }

            // The shipped schedule itself is run, not one made by session.Schedule.
            var run = session.RunDue(EpcsDataJobScheduleUid);

            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            using (ObjectContext oc = session.Open())
            {
                // Single fails if the run made no such schedule or more than one.
                JobSchedule report = new JobScheduleFactory(oc).FindAllObjects().Single(s => s.Name.StartsWith("EPCS: Scheduled Report eRx Medication Audit - "));
                Assert.Contains("Lee", report.Name);
                Assert.Equal(SystemGuid.JobScheduledReports, report.JobUid);
                Assert.Equal(SystemGuid.JobTimeIntervalMonthly, report.JobScheduleTimeBaseUid);
                // The schedule carries exactly one filter, and its UserPRMUid ties the report to
                // the provider.
                ListFilter filter = report.ListFilterJobSchedule.Cast<ListFilter>().Single();
                Assert.Equal(providerUid, filter.UserPRMUid);
                // Guid.ToString writes lower case while the literal is upper case, hence the
                // case-insensitive comparison. The parameters open with the filter uid, then a
                // fixed uid and 1.
                Assert.StartsWith(filter.FilterUid + ",81295972-1DE9-451C-8E9B-32FFD7697124,1,", report.MethodParams, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
