/*
 * Builds a complete collections setup, runs the collections processing job once, and reads the
 * parties back in a second context. The first context creates a provider, a financial center, a
 * fee procedure, and two statuses with their levels. It also completes the shipped
 * CollectionStatusGlobal record and seeds two self-paying patients with one charge each. One party
 * is new to collections; the other already sits at a level that expired yesterday. Status, Level
 * and Charge only create objects in the context they are given, so nothing reaches the database
 * until the test's SaveChanges.
 */
using System;
using System.Linq;
using cyviRix.Framework.Utility.Collection;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The collections processing job as the job engine runs it, once the shipped collections setup is completed (as the
    /// Collection Status Global editor completes it): its procedures move the responsible parties through the collection
    /// statuses and levels.
    /// </summary>
    public class CollectionProcessingJobTests : IDisposable
    {
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_job_puts_a_party_owing_long_enough_in_collections_and_moves_an_expired_party_that_paid_too_little()
        {
            // These values are kept from the first context so the results can be checked after the
            // job has run.
            Guid newParty, expiredParty, feeProcedure, scheduleUid;
            ListCollectionStatus reminders, agency;
            CollectionStatusLevel over100;
            using (ObjectContext oc = session.Open())
            {
                new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid());
                Person doctor = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                doctor.LastName = "Lee";
                new ProviderFactory(oc).CreateObject(doctor.PersonUid);
                FinancialCenter center = new FinancialCenterFactory(oc).CreateObject();
                center.Name = "Main";
                ListProcedure feeCode = new ListProcedureFactory(oc).CreateObject(Guid.NewGuid());
                feeCode.Code = "COLFEE";
                feeCode.ShortDescription = feeCode.LongDescription = "Collection fee";
                feeProcedure = feeCode.ProcedureUid;

                // Reminders holds Under 100 (0 to 99.99) and Over 100 (100 up, no top); Agency
                // holds one open-ended level from 0. Under 100 stays in Reminders when
                // insufficient, while Over 100 sends the party to Agency and charges a fixed 25.
                reminders = Status(oc, "Reminders");
                agency = Status(oc, "Agency");
                Level(oc, reminders, "Under 100", 0m, 99.99m, reminders.CollectionStatusUid);
                over100 = Level(oc, reminders, "Over 100", 100m, null, agency.CollectionStatusUid);
                over100.ChargeFee = over100.IsFeeFixedAmount = true;
                over100.ExpirationFixedFeeAmount = 25m;
                Level(oc, agency, "Any", 0m, null, agency.CollectionStatusUid);

                // The shipped setup record is found, not created, and the fields below complete
                // it.
                CollectionStatusGlobal setup = new CollectionStatusGlobalFactory(oc).FindObject(SystemGuid.CollectionStatusGlobal);
                setup.InitialCollectionStatusUid = reminders.CollectionStatusUid;
                setup.FeeDefaultProcedureUid = feeCode.ProcedureUid;
                setup.FeeDefaultProviderUid = setup.FeeBatchOwnerUid = doctor.PersonUid;
                setup.FeeDefaultFinancialCenterUid = center.FinancialCenterUid;
                setup.FeeDefaultServiceSiteUid = Guid.NewGuid();
                // With a 10 percent sufficient share, the new party's 150 balance gives the 15
                // payment amount asserted later. The expired party's 200 entering balance gives
                // the 20 calculated payment set below.
                setup.PatientLiabilityDays = 30;
                setup.GlobalSufficientPercentage = 10;

                // Both superbills share this one charges batch, which Charge also attaches to each
                // procedure.
                Guid batchUid = ARBatch.CreateBatch(oc, "Charges", false, NeoDate.Today, null, Guid.Empty).ARBatchUid;
                Superbill owing = Charge(oc, "New", batchUid, 150m);
                Superbill expired = Charge(oc, "Expired", batchUid, 200m);
                // Both charges were entered 45 days ago, the expired party's superbill entered collections 31 days ago.
                foreach (AR_Ledger entry in new AR_LedgerFactory(oc).FindAllObjects())
                    entry.EntryDate = new NeoDate(DateTime.Today.AddDays(-45));
                expired.DateEnteredAutomatedCollections = new NeoDate(DateTime.Today.AddDays(-31));
                expired.EnteringCollectionsPatientBalance = 200m;
                // The expired party is reached through the main account that Charge made for its
                // patient.
                AccountResponsibleParty party = new AccountFactory(oc).FindObject(expired.AccountUid).AccountResponsibleParty;
                party.CollectionStatusUid = reminders.CollectionStatusUid;
                party.CollectionStatusLevelUid = over100.CollectionStatusLevelUid;
                party.DateEnteredCollections = party.DateEnteredStatus = party.DateEnteredStatusLevel = new NeoDate(DateTime.Today.AddDays(-31));
                // An expiration date of yesterday makes the Over 100 level due to expire on this
                // run. No payment is recorded against the 20, so the party counts as insufficient
                // and moves to Agency with the 25 fee.
                party.CollectionStatusExpirationDate = new NeoDate(DateTime.Today.AddDays(-1));
                party.CalculatedPaymentAmount = 20m;
                // The new party has no collection status yet. At 150 after 45 days, past the 30
                // liability days, it is expected to enter Reminders at Over 100.
                newParty = new AccountFactory(oc).FindObject(owing.AccountUid).AccountResponsiblePartyUid;
                expiredParty = party.AccountResponsiblePartyUid;
                scheduleUid = session.Schedule(oc, typeof(CollectionProcessingJob).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            using (ObjectContext oc = session.Open())
            {
                AccountResponsibleParty entered = new AccountResponsiblePartyFactory(oc).FindObject(newParty);
                // run.Info is the failure message, so a miss prints the job's log.
                Assert.True(over100.CollectionStatusLevelUid == entered.CollectionStatusLevelUid, run.Info);
                Assert.Equal(15m, entered.PaymentAmount);
                // This is today plus the 30 expiration days of Over 100.
                Assert.Equal(DateTime.Today.AddDays(30), entered.CollectionStatusExpirationDate.DateTime);
                AccountResponsibleParty moved = new AccountResponsiblePartyFactory(oc).FindObject(expiredParty);
                Assert.Equal(agency.CollectionStatusUid, moved.CollectionStatusUid);
                Assert.Equal(2, new CollectionHistoryFactory(oc).FindAllObjects().Count);
                // The level's fee on the insufficient expiration: a charge of the setup's fee procedure.
                Assert.Equal(25m, new SuperbillProcedureFactory(oc).Find("ProcedureUid = {0}", feeProcedure).Single().TotalCharge);
            }
        }

        private static ListCollectionStatus Status(ObjectContext oc, string name)
        {
            ListCollectionStatus status = new ListCollectionStatusFactory(oc).CreateObject(Guid.NewGuid());
            status.Name = name;
            return status;
        }

        /// <summary>
        /// Creates a level of status covering balances from `from` to `to`; a null `to` turns
        /// GreaterThan on for an open-ended level. Every level expires after 30 days into
        /// insufficientNext. Remarks, fees and percentages start off, so the caller turns on only
        /// what its case needs, as the test does for Over 100.
        /// </summary>
        private static CollectionStatusLevel Level(ObjectContext oc, ListCollectionStatus status, string name, decimal from, decimal? to, Guid insufficientNext)
        {
            CollectionStatusLevel level = new CollectionStatusLevelFactory(oc).CreateObject(Guid.NewGuid());
            level.CollectionStatusUid = status.CollectionStatusUid;
            level.Name = name;
            level.BalanceFrom = from;
            level.BalanceToNull = to;
            level.GreaterThan = to == null;
            level.ExpirationNumberOfDays = 30;
            level.ExpirationNextStatusInsufficientUid = insufficientNext;
            level.EnteringPatientRemark = level.InsufficientPatientRemark = level.ChargeFee = level.IsFeeFixedAmount = false;
            level.ExpirationPercent = level.ExpirationFixedFeeAmount = 0m;
            return level;
        }

        /// <summary>A patient who pays his own account, with a superbill of one charge he is liable for.</summary>
        private static Superbill Charge(ObjectContext oc, string lastName, Guid batchUid, decimal amount)
        {
            // Person, responsible party and account are tied together by one PersonUid, and IsMain
            // marks the account as the patient's main one.
            Person person = new PersonFactory(oc).CreateObject(Guid.NewGuid());
            person.LastName = lastName;
            new PatientFactory(oc).CreateObject(person.PersonUid);
            AccountResponsibleParty party = new AccountResponsiblePartyFactory(oc).CreateObject(Guid.NewGuid());
            party.PersonUid = person.PersonUid;
            Account account = new AccountFactory(oc).CreateObject(Guid.NewGuid());
            account.PersonUid = person.PersonUid;
            account.AccountResponsiblePartyUid = party.AccountResponsiblePartyUid;
            account.IsMain = true;
            Superbill superbill = new SuperbillFactory(oc).CreateObject(Guid.NewGuid());
            superbill.AccountUid = account.AccountUid;
            superbill.PatientUid = person.PersonUid;
            superbill.ARBatchUid = batchUid;
            // The service date matches the 45-day-old ledger entries that the test backdates.
            superbill.ServiceDateStart = superbill.ServiceDateEnd = DateTime.Today.AddDays(-45);
            superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Pending_Patient_Payment;
            // Each call makes its own 99213 procedure code rather than sharing one.
            ListProcedure code = new ListProcedureFactory(oc).CreateObject(Guid.NewGuid());
            code.Code = "99213";
            code.ShortDescription = code.LongDescription = "Office visit";
            SuperbillProcedure procedure = new SuperbillProcedureFactory(oc).CreateObject(Guid.NewGuid());
            procedure.SuperbillUid = superbill.SuperbillUid;
            // The procedure is put on the same batch as its superbill before its fee and charge
            // are set.
            procedure.SetArBatchForMigration("seed", new ARBatchFactory(oc).FindObject(batchUid));
            procedure.ManuallySetFeeAllowed = true;
            procedure.ProcedureUid = code.ProcedureUid;
            procedure.ProcedureServiceDateStart = procedure.ProcedureServiceDateEnd = superbill.ServiceDateStart;
            procedure.TotalCharge = amount;
            return superbill;
        }
    }
}
