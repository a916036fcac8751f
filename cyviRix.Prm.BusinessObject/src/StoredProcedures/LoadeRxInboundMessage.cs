// The database's stored procedure LoadeRxInboundMessage, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the inbound eRx messages, from every clearinghouse, that are processed or not (@Processed) and whose message type is of the transaction type @TransactionType (SCRIPT, X12SCRIPT, PRVBRD).
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxInboundMessage : StoredProcedure
    {
        public LoadeRxInboundMessage() : base("LoadeRxInboundMessage", "@Processed", "@TransactionType")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string transactionType = call.Get<string>("TransactionType");
            call.Return(new eRxInboundFactory(call.Context).Find("Processed = {0}", call.Get<bool>("Processed"))
                .Where(m => m.eRxMessageType != null && string.Equals(m.eRxMessageType.TransactionType, transactionType, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
