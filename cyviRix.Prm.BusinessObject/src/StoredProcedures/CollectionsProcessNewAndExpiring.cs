// The database's stored procedure CollectionsProcessNewAndExpiring, written for the data-file store (SQL Server runs the
// database's T-SQL): the fourth step of the collections processing job, the collection status of each responsible party
// not excluded from automated collections, from its superbills in collections and their balance (what the patient owes on
// them):
// - new: a party with superbills in collections and no collection status enters the setup's initial collection status;
// - paid or excluded: a party in a collection status with no superbill in collections leaves collections;
// - expiring: when the party's status expires (CollectionStatusExpirationDate), the party paid enough in the period
//   (at least its payment amount) or not, and goes to its level's next status for that case (staying in its status when
//   the level names none); an insufficient expiration charges the level's fee, makes a patient remark and sends the
//   level's message when the level says so;
// - otherwise a party whose balance left its level's range moves to the level of its status that covers it.
// A party entering a status or level gets its level (the one whose balance range covers the balance), the days to the
// next expiration (the level's ExpirationNumberOfDays, or the same day of a later month with IsCollectionExpireDayOfMonth),
// the payment amount (GlobalSufficientPercentage of the balance), a CollectionHistory row and, entering a level with
// EnteringPatientRemark, a patient remark.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class CollectionsProcessNewAndExpiring : StoredProcedure
    {
        /// <summary>The remark type of a new remark (as the remark entry makes it).</summary>
        private static readonly Guid NewRemarkType = new Guid("99E4E8C7-79AA-4287-8436-62D4B1D74411");

        public CollectionsProcessNewAndExpiring() : base("CollectionsProcessNewAndExpiring")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            CollectionStatusGlobal setup = Collections.Setup(oc);
            if (setup == null)
                return;
            DateTime today = DateTime.Today;
            foreach (AccountResponsibleParty party in new AccountResponsiblePartyFactory(oc).FindAllObjects().Where(p => !p.ExcludeFromAutomatedCollections).ToList())
            {
                List<Superbill> superbills = Collections.SuperbillsInCollections(party);
                decimal balance = superbills.Sum(Collections.PatientBalance);
                CollectionStatusLevel level = party.CollectionStatusLevel;
                if (party.CollectionStatusUid == Guid.Empty)
                {
                    if (superbills.Count == 0)
                        continue;
                    party.DateEnteredCollections = new NeoDate(today);
                    Move(party, setup, setup.InitialCollectionStatusUid, balance, superbills, "Entered collections");
                }
                else if (superbills.Count == 0)
                {
                    History(party, Guid.Empty, Guid.Empty, "Left collections: no balance in collections");
                    foreach (string column in new[] { "CollectionStatusUid", "CollectionStatusLevelUid", "CollectionStatusExpirationDate", "DateEnteredCollections", "DateEnteredStatus", "DateEnteredStatusLevel" })
                        party.SetProperty(column, null);
                    party.SetProperty("CalculatedPaymentAmount", 0m);
                }
                else if (party.CollectionStatusExpirationDate.HasValue && party.CollectionStatusExpirationDate.DateTime.Date <= today && level != null)
                {
                    DateTime expiration = party.CollectionStatusExpirationDate.DateTime.Date;
                    DateTime periodStart = expiration.AddDays(-level.ExpirationNumberOfDays);
                    decimal paid = Collections.Payments(party).Where(p => p.Item1 > periodStart && p.Item1 <= today).Sum(p => p.Item2);
                    bool sufficient = paid >= party.PaymentAmount;
                    Guid next = sufficient ? level.ExpirationNextStatusSufficientUid : level.ExpirationNextStatusInsufficientUid;
                    string reason = string.Format("Status expired with {0} payment: {1:0.00} paid of {2:0.00}", sufficient ? "sufficient" : "insufficient", paid, party.PaymentAmount);
                    if (!sufficient)
                        Insufficient(party, setup, level, balance, superbills, reason);
                    Move(party, setup, next == Guid.Empty ? party.CollectionStatusUid : next, balance, superbills, reason);
                }
                else if (level == null || !Covers(level, balance))
                    Move(party, setup, party.CollectionStatusUid, balance, superbills, "Balance in collections changed");
                else
                    continue;
                call.RowsAffected++;
            }
            oc.SaveChanges();
        }

        private static bool Covers(CollectionStatusLevel level, decimal balance)
        {
            return balance >= level.BalanceFrom && (level.BalanceToNull == null ? level.GreaterThan : balance <= level.BalanceTo);
        }

        /// <summary>The active level of the status whose balance range covers the balance (below the first level: the first).</summary>
        private static CollectionStatusLevel LevelFor(ObjectContext oc, Guid statusUid, decimal balance)
        {
            List<CollectionStatusLevel> levels = new CollectionStatusLevelFactory(oc).Find("CollectionStatusUid = {0} AND Inactive = {1}", statusUid, false)
                .OrderBy(l => l.BalanceFrom).ToList();
            return levels.LastOrDefault(l => l.BalanceFrom <= balance) ?? levels.FirstOrDefault();
        }

        /// <summary>
        /// The party in the status at the level covering its balance: a new status or level is entered today, and a new
        /// period (expiration and payment amount) begins.
        /// </summary>
        private static void Move(AccountResponsibleParty party, CollectionStatusGlobal setup, Guid statusUid, decimal balance, List<Superbill> superbills, string reason)
        {
            ObjectContext oc = party.Context;
            DateTime today = DateTime.Today;
            CollectionStatusLevel level = LevelFor(oc, statusUid, balance);
            Guid levelUid = level == null ? Guid.Empty : level.CollectionStatusLevelUid;
            bool newStatus = party.CollectionStatusUid != statusUid, newLevel = party.CollectionStatusLevelUid != levelUid;
            if (newStatus || newLevel)
                History(party, statusUid, levelUid, reason);
            DateTime? expiration = party.CollectionStatusExpirationDate.HasValue ? party.CollectionStatusExpirationDate.DateTime.Date : (DateTime?)null;
            party.CollectionStatusUid = statusUid;
            party.CollectionStatusLevelUid = levelUid;
            if (newStatus)
                party.DateEnteredStatus = new NeoDate(today);
            if (newLevel)
                party.DateEnteredStatusLevel = new NeoDate(today);
            if (party.IsCollectionExpireDayOfMonth && expiration.HasValue)
            {
                DateTime next = expiration.Value;
                while (next <= today)
                    next = next.AddMonths(1);
                party.CollectionStatusExpirationDate = new NeoDate(next);
            }
            else if (level != null && level.ExpirationNumberOfDays > 0)
                party.CollectionStatusExpirationDate = new NeoDate(today.AddDays(level.ExpirationNumberOfDays));
            else
                party.SetProperty("CollectionStatusExpirationDate", null);
            party.SetProperty("CalculatedPaymentAmount", Math.Round(balance * setup.GlobalSufficientPercentage / 100m, 2));
            if (newLevel && level != null && level.EnteringPatientRemark)
                Remark(superbills, "Entered collection status " + level.CollectionStatus?.Name + ", level " + level.Name + ".");
        }

        private static void History(AccountResponsibleParty party, Guid statusUid, Guid levelUid, string reason)
        {
            CollectionHistory history = new CollectionHistoryFactory(party.Context).CreateObject();
            history.AccountResponsiblePartyUid = party.AccountResponsiblePartyUid;
            history.InitialCollectionStatusUid = party.CollectionStatusUid;
            history.InitialCollectionStatusLevelUid = party.CollectionStatusLevelUid;
            history.NewCollectionStatusUid = statusUid;
            history.NewCollectionStatusLevelUid = levelUid;
            history.Reason = reason;
        }

        /// <summary>A billing remark on each patient whose superbills are in collections.</summary>
        private static void Remark(List<Superbill> superbills, string message)
        {
            foreach (Guid patientUid in superbills.Select(s => s.PatientUid).Where(p => p != Guid.Empty).Distinct())
            {
                Remark remark = new RemarkFactory(superbills[0].Context).CreateObject();
                remark.OwnerUid = patientUid;
                remark.OwnerType = typeof(Person).ToString();
                remark.RemarkTypeUid = NewRemarkType;
                remark.BillingType = true;
                remark.Message = message;
            }
        }

        /// <summary>What the level does on an insufficient expiration: its fee, its patient remark and its message.</summary>
        private static void Insufficient(AccountResponsibleParty party, CollectionStatusGlobal setup, CollectionStatusLevel level, decimal balance, List<Superbill> superbills, string reason)
        {
            ObjectContext oc = party.Context;
            if (level.ChargeFee)
            {
                decimal fee = level.IsFeeFixedAmount ? level.ExpirationFixedFeeAmount : Math.Round(balance * level.ExpirationPercent / 100m, 2);
                if (fee > 0)
                    ChargeFee(setup, superbills.OrderBy(s => s.DateEnteredAutomatedCollections.DateTime).First(), fee);
            }
            if (level.InsufficientPatientRemark)
                Remark(superbills, "Collection status " + level.CollectionStatus?.Name + ", level " + level.Name + " expired. " + reason + ".");
            if (level.InsufficientExpirationMessageRecipientUserUid == Guid.Empty && level.InsufficientExpirationMessageRecipientUserGroupUid == Guid.Empty)
                return;
            Message message = new MessageFactory(oc).CreateObject();
            message.MessageTypeUid = SystemGuid.CollectionMessageMessageType;
            message.MessageSubTypeUid = SystemGuid.CollectionStatusExpirationMessageSubType;
            message.MessageUrgencyUid = level.InsufficientExpirationMessageUrgencyUid != Guid.Empty ? level.InsufficientExpirationMessageUrgencyUid : SystemGuid.RoutineMessageUrgency;
            message.MessageStatusUid = SystemGuid.MessageStatusNew;
            message.Header = "Collection Status Expired: " + party.Name;
            MessageNote note = new MessageNoteFactory(oc).CreateObject();
            note.Note = reason + ".";
            note.Message = message;
            MessageCollection collection = new MessageCollectionFactory(oc).CreateObject();
            collection.AccountResponsiblePartyUid = party.AccountResponsiblePartyUid;
            collection.Message = message;
            MessageUser user = new MessageUserFactory(oc).CreateObject();
            if (level.InsufficientExpirationMessageRecipientUserUid != Guid.Empty)
                user.UserUid = level.InsufficientExpirationMessageRecipientUserUid;
            else
                user.UserGroupUid = level.InsufficientExpirationMessageRecipientUserGroupUid;
            user.Message = message;
        }

        /// <summary>
        /// The fee as a charge of the setup's fee procedure on a superbill of its own for the patient of the party's
        /// oldest superbill in collections, by the setup's provider, financial center and service site, in a batch of
        /// today named with the setup's prefix and owned by its batch owner.
        /// </summary>
        private static void ChargeFee(CollectionStatusGlobal setup, Superbill oldest, decimal fee)
        {
            ObjectContext oc = oldest.Context;
            ARBatch batch = ARBatch.CreateBatch(oc, string.IsNullOrEmpty(setup.FeeNamingPrefix) ? "Collection fees" : setup.FeeNamingPrefix, true, NeoDate.Today, null, setup.FeeBatchOwnerUid);
            Superbill superbill = new SuperbillFactory(oc).CreateObject();
            superbill.AccountUid = oldest.AccountUid;
            superbill.PatientUid = oldest.PatientUid;
            superbill.ARBatchUid = batch.ARBatchUid;
            superbill.ServiceDateStart = superbill.ServiceDateEnd = NeoDate.Today;
            superbill.DefaultRenderingProviderUid = superbill.DefaultClaimingProviderUid = setup.FeeDefaultProviderUid;
            superbill.DefaultFinancialCenterUid = setup.FeeDefaultFinancialCenterUid;
            superbill.DefaultServiceSiteUid = setup.FeeDefaultServiceSiteUid;
            superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Pending_Patient_Payment;
            SuperbillProcedure charge = new SuperbillProcedureFactory(oc).CreateObject();
            charge.SuperbillUid = superbill.SuperbillUid;
            charge.ProcedureUid = setup.FeeDefaultProcedureUid;
            charge.Units = 1;
            charge.ProcedureServiceDateStart = charge.ProcedureServiceDateEnd = NeoDate.Today;
            charge.ManuallySetFeeAllowed = true;
            charge.SetArBatchForMigration("collections", batch);
            charge.TotalCharge = fee;
        }
    }
}
