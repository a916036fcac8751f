// The database's stored procedure CollectionsCleanUp, written for the data-file store (SQL Server runs the database's
// T-SQL): the last step of the collections processing job, removing duplicate contacts and follow-ups: of the open
// (not completed) collection status messages of a responsible party that say the same (the same subtype and subject),
// the newest stays open and the older ones are completed.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class CollectionsCleanUp : StoredProcedure
    {
        public CollectionsCleanUp() : base("CollectionsCleanUp")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            var open = new MessageCollectionFactory(oc).Find("AccountResponsiblePartyUid != {0}", null).Cast<MessageCollection>()
                .Select(c => c.Message)
                .Where(m => m != null && m.MessageTypeUid == SystemGuid.CollectionMessageMessageType && m.MessageStatusUid != SystemGuid.MessageStatusComplete && m.IsDBNullValue("DateCompleted"));
            foreach (var same in open.GroupBy(m => new { m.MessageCollectionMessage.AccountResponsiblePartyUid, m.MessageSubTypeUid, m.Header }).ToList())
                foreach (Message older in same.OrderByDescending(m => m.CreatedDateTime).Skip(1).ToList())
                {
                    older.MessageStatusUid = SystemGuid.MessageStatusComplete;
                    older.DateCompleted = DateTime.Now;
                    call.RowsAffected++;
                }
            oc.SaveChanges();
        }
    }
}
