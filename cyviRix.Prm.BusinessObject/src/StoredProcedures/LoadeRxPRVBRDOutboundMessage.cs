// The database's stored procedure LoadeRxPRVBRDOutboundMessage, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the directory (PRVBRD) download requests of the clearinghouse @PharmacyClearinghouseUid that are processed or not (@Processed).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxPRVBRDOutboundMessage : StoredProcedure
    {
        public LoadeRxPRVBRDOutboundMessage() : base("LoadeRxPRVBRDOutboundMessage", "@Processed", "@PharmacyClearinghouseUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new eRxPRVBRDOutboundFactory(call.Context).Find("Processed = {0} AND PharmacyClearinghouseUid = {1}", call.Get<bool>("Processed"), call.Get<Guid>("PharmacyClearinghouseUid")));
        }
    }
}
