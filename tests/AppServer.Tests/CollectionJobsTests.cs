/*
 * Runs two collections jobs on a new database through the job engine and checks what they write to
 * the run's info. The letters test seeds one status, and one level whose entering letter is a
 * formatting template. It adds two accounts at that level, one that entered it today and one that
 * entered three days ago. Only today's account should reach letter making, which fails because the
 * template engine is not available. The processing test changes nothing and expects the job to
 * stop at the incomplete shipped setup.
 */
using System;
using cyviRix.Framework.Utility;
using cyviRix.Framework.Utility.Collection;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The collections jobs as the job engine runs them on a new database: the letters of the accounts that entered
    /// a collection status level today (LoadAccountResponsibleForLetters), and the collections processing, which first
    /// checks the shipped CollectionStatusGlobal setup.
    /// </summary>
    public class CollectionJobsTests : IDisposable
    {
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_collection_letters_job_makes_the_entering_letter_of_an_account_that_entered_its_level_today()
        {
            Guid scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                ListCollectionStatus status = new ListCollectionStatusFactory(oc).CreateObject(Guid.NewGuid());
                status.Name = "Pre-collection";
                CollectionStatusLevel level = new CollectionStatusLevelFactory(oc).CreateObject(Guid.NewGuid());
                level.CollectionStatusUid = status.CollectionStatusUid;
                level.Name = "Over 90 days";
                // Every level field gets a value: remarks and fees are off, and a 30-day
                // expiration leads back to the same status.
                level.BalanceFrom = 0m;
                level.GreaterThan = true;
                level.EnteringPatientRemark = false;
                level.ExpirationNextStatusInsufficientUid = status.CollectionStatusUid;
                level.ExpirationNumberOfDays = 30;
                level.InsufficientPatientRemark = false;
                level.ChargeFee = false;
                level.IsFeeFixedAmount = false;
                level.ExpirationPercent = 0m;
                level.ExpirationFixedFeeAmount = 0m;
                ListFormattingTemplate letter = new ListFormattingTemplateFactory(oc).CreateObject(Guid.NewGuid());
                letter.Name = "Collection letter";
                level.EnteringLetterModelUid = letter.FormattingTemplateUid;
                // daysAgo 0 sets DateEnteredStatusLevel to today and 3 sets it three days back;
                // the last names Today and Earlier are what the assertions look for in the info.
                foreach (int daysAgo in new[] { 0, 3 })
                {
                    Person person = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                    person.FirstName = "Dana";
                    person.LastName = daysAgo == 0 ? "Today" : "Earlier";
                    AccountResponsibleParty account = new AccountResponsiblePartyFactory(oc).CreateObject(Guid.NewGuid());
                    account.PersonUid = person.PersonUid;
                    account.CollectionStatusUid = status.CollectionStatusUid;
                    account.CollectionStatusLevelUid = level.CollectionStatusLevelUid;
                    account.DateEnteredStatusLevel = new NeoDate(DateTime.Today.AddDays(-daysAgo));
                }
                // AssemblyQualifiedName follows the compiled type, so this schedule keeps matching
                // the class wherever it lives.
                scheduleUid = session.Schedule(oc, typeof(CollectionLettersJob).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            // The letter goes to the server's document template engine, which is not here: its refusal names the account.
            Assert.Contains("Cannot generate letter for", run.Info);
            Assert.Contains("Today", run.Info);
            Assert.Contains("The document template engine is not available on this server.", run.Info);
            // The absence of Earlier shows that the account which entered its level three days ago
            // gets no letter attempt.
            Assert.DoesNotContain("Earlier", run.Info);
        }

        [Fact]
        public void The_collections_processing_job_finds_the_shipped_setup_record_and_asks_for_it_to_be_completed()
        {
            Guid scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                scheduleUid = session.Schedule(oc, typeof(CollectionProcessingJob).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            // With the shipped CollectionStatusGlobal record left as it is, the run must fail, and
            // its info must open with the incomplete-record message.
            Assert.Equal(JobHistory.JobStatus.Failed, run.Status);
            Assert.StartsWith("CollectionStatusGlobal record is incomplete.", run.Info);
        }
    }
}
