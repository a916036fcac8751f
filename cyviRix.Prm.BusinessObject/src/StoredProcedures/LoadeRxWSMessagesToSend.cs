// The database's stored procedure LoadeRxWSMessagesToSend, written for the data-file store (SQL Server runs the database's T-SQL):
// the eRx web service messages of the clearinghouse @eRxWSPharmacyClearinghouseUid in the state @processed (0: not yet sent), the oldest
// first, as rows of VieweRxWSMessagesToSend: each with the clearinghouse's interface details and, when the clearinghouse has a message type
// whose ExternalID is the message's function, that message type and the classes that generate and transmit it.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxWSMessagesToSend : StoredProcedure
    {
        public LoadeRxWSMessagesToSend() : base("LoadeRxWSMessagesToSend", "@eRxWSPharmacyClearinghouseUid", "@processed")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var rows = ViewTable.Empty(typeof(VieweRxWSMessagesToSend));
            Guid clearinghouseUid = call.Get<Guid>("eRxWSPharmacyClearinghouseUid");
            ListeRxWSPharmacyClearinghouse clearinghouse = new ListeRxWSPharmacyClearinghouseFactory(call.Context).FindObject(clearinghouseUid);
            if (clearinghouse != null)
            {
                var messageTypes = new ListeRxWSMessageTypeFactory(call.Context).Find("eRxWSPharmacyClearinghouseUid = {0}", clearinghouseUid);
                foreach (eRxWSMessage message in new eRxWSMessageFactory(call.Context).Find("eRxWSPharmacyClearinghouseUid = {0} AND Processed = {1}", clearinghouseUid, call.Get<short>("processed"))
                    .OrderBy(m => m.Row["DateTimeReceived"] as DateTime? ?? m.LastModifiedDate))
                {
                    DataRow row = rows.NewRow();
                    foreach (DataColumn column in rows.Columns)
                        if (message.Row.Table.Columns.Contains(column.ColumnName))
                            row[column] = message.Row[column.ColumnName];
                    row["InterfaceDetails"] = clearinghouse.InterfaceDetails;
                    ListeRxWSMessageType messageType = messageTypes.FirstOrDefault(t => message.Row["MessageFunction"] is string function && t.Row["ExternalID"] as string == function);
                    if (messageType != null)
                    {
                        row["eRxWSMessageTypeUid"] = messageType.eRxWSMessageTypeUid;
                        foreach (string column in new[] { "TranslatorAQN", "TransmissionAQN", "InterfaceDetailsAQN", "GeneratorAQN" })
                            row[column] = messageType.Row[column];
                        row["RequestRestrictTo"] = messageType.Row["RestrictTo"];
                    }
                    rows.Rows.Add(row);
                }
            }
            call.Return(rows);
        }
    }
}
