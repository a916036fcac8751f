// The database's stored procedure CollectionsEnteringSuperbills, written for the data-file store (SQL Server runs the
// database's T-SQL): the third step of the collections processing job: a superbill of a responsible party, not excluded,
// on which the patient owes an amount enters automated collections today (with that amount as its entering balance) once
// the patient has been liable for it long enough, as the collections setup measures it: for its PatientLiabilityDays,
// or, with UseStatementCountSinceLastPayment, when the party got StatmentCountSinceLastPayment statements since its last
// payment (and since the patient became liable) and the last is NumberOfDaysForResponseAfterLastStatmentDate days old.
// Superbills already in collections stay in them.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class CollectionsEnteringSuperbills : StoredProcedure
    {
        public CollectionsEnteringSuperbills() : base("CollectionsEnteringSuperbills")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            CollectionStatusGlobal setup = Collections.Setup(oc);
            if (setup == null)
                return;
            DateTime today = DateTime.Today;
            foreach (Superbill superbill in new SuperbillFactory(oc).FindAllObjects().Where(s => !Collections.InCollections(s)).ToList())
            {
                AccountResponsibleParty party = Collections.Party(superbill);
                if (party == null || Collections.Excluded(superbill))
                    continue;
                decimal balance = Collections.PatientBalance(superbill);
                DateTime? liableSince = Collections.PatientLiableSince(superbill);
                if (balance <= 0 || liableSince == null)
                    continue;
                if (setup.UseStatementCountSinceLastPayment)
                {
                    DateTime lastPayment = Collections.Payments(party).Where(p => p.Item2 > 0).Select(p => p.Item1).DefaultIfEmpty(DateTime.MinValue).Max();
                    var statements = new StatementBatchDetailFactory(oc).Find("AccountResponsiblePartyUid = {0}", party.AccountResponsiblePartyUid).Cast<StatementBatchDetail>()
                        .Where(d => d.StatementDate.HasValue).Select(d => d.StatementDate.DateTime.Date)
                        .Where(d => d > lastPayment && d >= liableSince.Value).ToList();
                    if (statements.Count == 0 || statements.Count < setup.StatmentCountSinceLastPayment
                        || statements.Max().AddDays(setup.NumberOfDaysForResponseAfterLastStatmentDate) > today)
                        continue;
                }
                else if (liableSince.Value.AddDays(setup.PatientLiabilityDays) > today)
                    continue;
                superbill.DateEnteredAutomatedCollections = new NeoDate(today);
                superbill.SetProperty("DateLeftAutomatedCollections", null);
                superbill.EnteringCollectionsPatientBalance = balance;
                call.RowsAffected++;
            }
            oc.SaveChanges();
        }
    }
}
