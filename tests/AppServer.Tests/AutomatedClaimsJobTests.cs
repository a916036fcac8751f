/*
 * Runs the automated claims job through the job engine and checks its log, then drives the claims
 * repository's post-scrub step directly. Each test gets its own JobEngineSession, which is
 * disposed after the test. The job test schedules inside an open context and saves before RunDue,
 * whose result carries a status and the run's info text.
 */
using System;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject;
using EDI837Creator.AutomatedClaims.Repository;
using Neo.Core;
using Neo.Framework;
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
                // The job is found by this type-name string, so renaming the class, namespace or
                // assembly makes the schedule no longer match it.
                scheduleUid = session.Schedule(oc, "EDI837Creator.AutomatedClaims.Job.AutomatedClaimsJob, EDI837Creator");
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            // One 'Running with parameters' line is expected per clearinghouse, each with
            // insurance order 4.
            Assert.Contains("Running with parameters(insurance=4, clearinghouseuid=" + SystemGuid.ClaimClearingHousePracticeInsightUid + ")", run.Info);
            Assert.Contains("Running with parameters(insurance=4, clearinghouseuid=" + SystemGuid.ClaimClearingHouseEmedixUid + ")", run.Info);
        }

        [Fact]
        public void A_scrub_that_flags_no_superbill_passes_every_loaded_claim_on_to_batching()
        {
            using (ObjectContext oc = session.Open())
            {
                Superbill superbill = new SuperbillFactory(oc).CreateObject(Guid.NewGuid());
                IEntityObjectList loaded = EntityObjectList<IEntityObject>.CreateEmptyList();
                loaded.Add(superbill);
                var repository = new AutomatedClaimsRepository(session.Db, null) { automatedClaimsList = loaded };

                // An empty scrubSuperbills entry means no superbill was flagged, so the one loaded
                // superbill must come out as the only uid in the first scrubbed argument.
                repository.AfterScrubSuperbillsClaims(new HybridDictionary { { "scrubSuperbills", new HybridDictionary() } });

                object[] args = repository.GetScrubbedArgs();
                Assert.NotNull(args);
                Assert.Equal(new[] { superbill.SuperbillUid }, (Guid[])args[0]);
            }
        }
    }
}
