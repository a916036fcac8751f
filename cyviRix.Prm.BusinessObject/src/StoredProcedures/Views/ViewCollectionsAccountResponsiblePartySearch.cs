// The database's view ViewCollectionsAccountResponsiblePartySearch, written for the data-file store (SQL Server computes the database's view): each responsible party in collections (one with a collection status) with its balance, its payment amount and due date, its collection status and level and its payer credit balance (the responsible parties in collections search reads it).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewCollectionsAccountResponsiblePartySearch : StoredProcedure
    {
        public ViewCollectionsAccountResponsiblePartySearch() : base("ViewCollectionsAccountResponsiblePartySearch")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewCollectionsAccountResponsiblePartySearch));
            foreach (AccountResponsibleParty party in new AccountResponsiblePartyFactory(oc).FindAllObjects())
            {
                if (party.CollectionStatusUid == Guid.Empty)
                    continue;
                DataRow row = rows.NewRow();
                Fill(row, party);
                row["ARFilterName"] = row["ARName"];
                row["PayerCreditBalance"] = Statements.PayerCredits(oc, party.AccountResponsiblePartyUid, Guid.Empty);
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>
        /// The party's columns shared with the collection letter queue: its name, its balance in collections (what the
        /// patient owes on the superbills in automated collections of the accounts it pays for, as the collections
        /// processing counts it), its payment amount, the date its collection status runs out as the payment's due date,
        /// and its collection status and level.
        /// </summary>
        internal static void Fill(DataRow row, AccountResponsibleParty party)
        {
            row["AccountResponsiblePartyUid"] = party.AccountResponsiblePartyUid;
            row["ExternalID"] = party.Row["ExternalID"];
            row["ARName"] = (object)party.Name ?? DBNull.Value;
            row["BalanceInCollections"] = Collections.SuperbillsInCollections(party).Sum(Collections.PatientBalance);
            row["PaymentDueDate"] = party.Row["CollectionStatusExpirationDate"];
            row["PaymentAmount"] = party.PaymentAmount;
            row["CollectionStatusUid"] = party.Row["CollectionStatusUid"];
            row["CollectionStatus"] = (object)party.CollectionStatus?.Name ?? DBNull.Value;
            row["CollectionStatusLevelUid"] = party.Row["CollectionStatusLevelUid"];
            row["CollectionStatusLevel"] = (object)party.CollectionStatusLevel?.Name ?? DBNull.Value;
        }
    }
}
