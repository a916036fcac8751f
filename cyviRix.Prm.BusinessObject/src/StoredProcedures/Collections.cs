// What the collections processing procedures (CollectionsRemoveExcludedSuperbills, CollectionsRemovePaidSuperbills,
// CollectionsEnteringSuperbills, CollectionsProcessNewAndExpiring, CollectionsCleanUp) read of the data file: the
// collections setup (CollectionStatusGlobal), a superbill in automated collections (entered, not left), what the patient
// owes on it (its charges' patient liability in the ledger), since when, and a responsible party's payments.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    internal static class Collections
    {
        public static CollectionStatusGlobal Setup(ObjectContext oc)
        {
            return new CollectionStatusGlobalFactory(oc).FindObject(SystemGuid.CollectionStatusGlobal);
        }

        public static bool InCollections(Superbill superbill)
        {
            return !superbill.IsDBNullValue("DateEnteredAutomatedCollections") && superbill.IsDBNullValue("DateLeftAutomatedCollections");
        }

        private static Account AccountOf(Superbill superbill)
        {
            return superbill.AccountUid == Guid.Empty ? null : new AccountFactory(superbill.Context).FindObject(superbill.AccountUid);
        }

        /// <summary>The responsible party of the superbill's account (none without an account).</summary>
        public static AccountResponsibleParty Party(Superbill superbill)
        {
            Account account = AccountOf(superbill);
            return account == null || account.AccountResponsiblePartyUid == Guid.Empty ? null : new AccountResponsiblePartyFactory(superbill.Context).FindObject(account.AccountResponsiblePartyUid);
        }

        /// <summary>Excluded from automated collections: the superbill, its account or the account's responsible party.</summary>
        public static bool Excluded(Superbill superbill)
        {
            return superbill.ExcludeFromAutomatedCollections || AccountOf(superbill)?.ExcludeFromAutomatedCollections == true
                || Party(superbill)?.ExcludeFromAutomatedCollections == true;
        }

        private static List<SuperbillProcedure> Charges(Superbill superbill)
        {
            return new SuperbillProcedureFactory(superbill.Context).Find("SuperbillUid = {0}", superbill.SuperbillUid).Cast<SuperbillProcedure>().Where(p => !p.IsVoid).ToList();
        }

        /// <summary>What the patient owes on the superbill's charges.</summary>
        public static decimal PatientBalance(Superbill superbill)
        {
            return Charges(superbill).Sum(p => p.PatientBalance);
        }

        /// <summary>
        /// The day the patient became liable for the superbill: the latest entry that put an amount of its charges on the
        /// patient (the charge itself, or a transfer from insurance); null when none did.
        /// </summary>
        public static DateTime? PatientLiableSince(Superbill superbill)
        {
            ObjectContext oc = superbill.Context;
            return Charges(superbill)
                .SelectMany(p => new AR_LedgerDetailFactory(oc).Find("SuperbillProcedureUid = {0}", p.SuperbillProcedureUid).Cast<AR_LedgerDetail>())
                .Where(d => d.LiabilityOwner == 0 && d.Amount > 0 && d.Ledger != null && d.Ledger.VoidLedgerUid == Guid.Empty)
                .Select(d => (DateTime?)d.Ledger.EntryDate.DateTime.Date).Max();
        }

        /// <summary>The party's payments and their reversals: the day each was entered and the amount paid (a reversal's negative).</summary>
        public static List<Tuple<DateTime, decimal>> Payments(AccountResponsibleParty party)
        {
            return new AR_LedgerDetailFactory(party.Context).Find("AccountResponsiblePartyUid = {0} AND DepositUid != {1}", party.AccountResponsiblePartyUid, null).Cast<AR_LedgerDetail>()
                .Where(d => d.LiabilityOwner == 0 && d.Ledger != null && d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Payment)
                .Select(d => Tuple.Create(d.Ledger.EntryDate.DateTime.Date, -d.Amount)).ToList();
        }

        /// <summary>The superbills in automated collections of the accounts the party pays for.</summary>
        public static List<Superbill> SuperbillsInCollections(AccountResponsibleParty party)
        {
            ObjectContext oc = party.Context;
            return new AccountFactory(oc).Find("AccountResponsiblePartyUid = {0}", party.AccountResponsiblePartyUid).Cast<Account>()
                .SelectMany(a => new SuperbillFactory(oc).Find("AccountUid = {0}", a.AccountUid).Cast<Superbill>())
                .Where(InCollections).ToList();
        }
    }
}
