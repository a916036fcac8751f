// The database's view ViewCollectionLetterPrintQueue, written for the data-file store (SQL Server computes the database's view): each collection letter waiting in the print queue with its responsible party (as ViewCollectionsAccountResponsiblePartySearch gives it), the letter (its attachment group), when it was made and last printed (the print collection letters search reads it).
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>A letter is made on its attachment group's effective date, else when the group was last changed.</summary>
    public class ViewCollectionLetterPrintQueue : StoredProcedure
    {
        public ViewCollectionLetterPrintQueue() : base("ViewCollectionLetterPrintQueue")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewCollectionLetterPrintQueue));
            foreach (CollectionLetterPrintQueue letter in new CollectionLetterPrintQueueFactory(oc).Find("Inactive = {0}", false))
            {
                RelAttachmentGroup rel = new RelAttachmentGroupFactory(oc).FindObject(letter.RelAttachmentGroupUid);
                AccountResponsibleParty party = rel == null || rel.AccountResponsiblePartyUid == Guid.Empty ? null : new AccountResponsiblePartyFactory(oc).FindObject(rel.AccountResponsiblePartyUid);
                if (party == null)
                    continue;
                DataRow row = rows.NewRow();
                ViewCollectionsAccountResponsiblePartySearch.Fill(row, party);
                row["ViewUid"] = letter.CollectionLetterPrintQueueUid;
                AttachmentGroup group = rel.AttachmentGroup;
                if (group != null)
                {
                    row["AttachmentGroupUid"] = group.AttachmentGroupUid;
                    row["LetterName"] = group.Row["Name"];
                    row["LetterGeneratedDate"] = group.Row["EffectiveDate"] is DateTime effective ? effective : group.Row["LastModifiedDate"];
                }
                row["LastPrinted"] = letter.Row["LastPrintedDate"] is DateTime printed ? (object)printed.ToShortDateString() : DBNull.Value;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
