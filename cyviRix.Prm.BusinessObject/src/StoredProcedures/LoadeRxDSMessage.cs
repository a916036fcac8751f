// The database's stored procedure LoadeRxDSMessage, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the directory (PRVBRD) download requests of the clearinghouse @PharmacyClearinghouseUid of the message type @eRxMessageTypeUid that are processed or not (@Processed).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxDSMessage : StoredProcedure
    {
        public LoadeRxDSMessage() : base("LoadeRxDSMessage", "@PharmacyClearinghouseUid", "@eRxMessageTypeUid", "@Processed")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new eRxPRVBRDOutboundFactory(call.Context).Find("PharmacyClearinghouseUid = {0} AND eRxMessageTypeUid = {1} AND Processed = {2}", call.Get<Guid>("PharmacyClearinghouseUid"), call.Get<Guid>("eRxMessageTypeUid"), call.Get<bool>("Processed")));
        }
    }
}
