using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The automated claims job of 018, which the job engine finds by name among the app server's assemblies.
    /// </summary>
    public class AutomatedClaimsJobTests : IDisposable
    {
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_automated_claims_job_loads_and_runs_for_each_insurance_order_and_clearinghouse()
        {
            Guid scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                scheduleUid = session.Schedule(oc, "EDI837Creator.AutomatedClaims.Job.AutomatedClaimsJob, EDI837Creator");
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            Assert.Contains("Running with parameters(insurance=4, clearinghouseuid=" + SystemGuid.ClaimClearingHousePracticeInsightUid + ")", run.Info);
            Assert.Contains("Running with parameters(insurance=4, clearinghouseuid=" + SystemGuid.ClaimClearingHouseEmedixUid + ")", run.Info);
        }
    }
}
