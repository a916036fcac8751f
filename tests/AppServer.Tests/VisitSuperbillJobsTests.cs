/*
 * Runs the two visit superbill repair jobs through the job engine on a fresh database and checks
 * for the row each one should create. The Visit helper seeds the graph a billable visit uses. It
 * adds a user set as the default AR batch owner in new practice settings, a financial center, a
 * provider who is also a user, a patient and a note type with services performed. It then adds a
 * visit that requires a superbill. Each test saves, waits on RunDue and looks the result up by the
 * visit uid in a new object context.
 */
using System;
using System.Linq;
using cyviRix.Framework.Utility;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The jobs that mend visits' superbills, as the job engine runs them: the visits that need a superbill and have none
    /// get one (LoadVisitsWithoutSuperbillForGenerationJob), and the visits whose superbill waits for review without a
    /// visit billing review go through the financials again (Load_FixVisitVbrs); both through the visit superbill
    /// financials processor (LoadVisitForSuperbillSyncAfterReplication).
    /// </summary>
    public class VisitSuperbillJobsTests : IDisposable
    {
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_cleanup_job_makes_the_superbill_of_a_visit_that_has_none()
        {
            Guid visitUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                // This visit gets no superbill, which is the case the cleanup job looks for.
                visitUid = Visit(oc).VisitUid;
                scheduleUid = session.Schedule(oc, typeof(VisitsWithoutSuperbillsCleanupJob).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            // The cleanup job's result is checked through its job info text, which names the job
            // and its outcome.
            Assert.Equal("VisitsWithoutSuperbillsCleanupJob: Success", run.Info);
            using (ObjectContext oc = session.Open())
                Assert.NotNull(new SuperbillFactory(oc).FindFirst("VisitUid = {0}", visitUid));
        }

        [Fact]
        public void The_fix_job_makes_the_missing_billing_review_of_a_visit_whose_superbill_waits_for_review()
        {
            Guid visitUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                Visit visit = Visit(oc);
                visitUid = visit.VisitUid;
                ListUserGroup billers = new ListUserGroupFactory(oc).CreateObject(Guid.NewGuid());
                billers.Name = "Billing";
                // Single expects exactly the one practice settings row that Visit made; billing
                // messages are routed to the new user group.
                new PracticeSettingsFactory(oc).FindAllObjects().Single().RouteVisitBillingMessageToUserGroupUid = billers.UserGroupUid;
                // The status row is made under the system uid for Ready to Review, with
                // AllowVisitSync on, so that the superbill below sits in that status.
                ListSuperbillStatus review = new ListSuperbillStatusFactory(oc).CreateObject(SystemGuid.ListSuperbillStatus_Ready_to_Review);
                review.Name = "Ready to Review";
                review.AllowVisitSync = true;
                Superbill superbill = new SuperbillFactory(oc).CreateObject(Guid.NewGuid());
                superbill.VisitUid = visitUid;
                superbill.PatientUid = visit.PatientUid;
                superbill.AccountUid = Guid.NewGuid();
                superbill.SuperbillStatusUid = review.SuperbillStatusUid;
                // The chained assignment gives the superbill a one-day service span of today.
                superbill.ServiceDateStart = superbill.ServiceDateEnd = DateTime.Today;
                VisitDiagnosis diagnosis = new VisitDiagnosisFactory(oc).CreateObject(Guid.NewGuid());
                diagnosis.VisitUid = visitUid;
                diagnosis.Code10 = "J06.9";
                scheduleUid = session.Schedule(oc, typeof(FixVisitVbrsJob).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            // A visit billing message for the visit is the billing review the fix job is expected
            // to have added.
            using (ObjectContext oc = session.Open())
                Assert.NotNull(new MessageVisitBillingFactory(oc).FindFirst("VisitUid = {0}", visitUid));
        }

        private static Visit Visit(ObjectContext oc)
        {
            // One uid serves both the person row and the user row, so the login belongs to that
            // person.
            Guid userUid = Guid.NewGuid();
            new PersonFactory(oc).CreateObject(userUid).LastName = "Biller";
            new UserPRMFactory(oc).CreateObject(userUid).Login = "biller";
            new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid()).DefaultSystemARBatchOwnerUid = userUid;
            FinancialCenter center = new FinancialCenterFactory(oc).CreateObject(Guid.NewGuid());
            center.Name = "Main";
            Person doctor = new PersonFactory(oc).CreateObject(Guid.NewGuid());
            doctor.LastName = "Lee";
            // The provider and user rows are made under the doctor's person uid, so the same
            // person is both provider and user.
            new ProviderFactory(oc).CreateObject(doctor.PersonUid);
            new UserPRMFactory(oc).CreateObject(doctor.PersonUid).Login = "lee";
            Person patient = new PersonFactory(oc).CreateObject(Guid.NewGuid());
            patient.LastName = "Lopez";
            new PatientFactory(oc).CreateObject(patient.PersonUid);
            ListClinicalNoteType noteType = new ListClinicalNoteTypeFactory(oc).CreateObject(Guid.NewGuid());
            noteType.Name = "Office visit";
            noteType.HasServicesPerformed = true;
            Visit visit = new VisitFactory(oc).CreateObject(Guid.NewGuid());
            visit.ClinicalNoteTypeUid = noteType.ClinicalNoteTypeUid;
            visit.PatientUid = patient.PersonUid;
            visit.VisitDate = DateTime.Today.AddHours(9);
            visit.FinancialCenterUid = center.FinancialCenterUid;
            visit.ProviderUid = doctor.PersonUid;
            visit.RenderingProviderUid = doctor.PersonUid;
            // SuperbillRequired marks the visit as one that should have a superbill.
            visit.SuperbillRequired = true;
            return visit;
        }
    }
}
