// The database's stored procedure LoadeRxInboundByUid, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the inbound eRx message of @eRxInboundUid with its message type and clearinghouse.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxInboundByUid : StoredProcedure
    {
        public LoadeRxInboundByUid() : base("LoadeRxInboundByUid", "@eRxInboundUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            eRxInbound message = new eRxInboundFactory(call.Context).FindObject(call.Get<Guid>("eRxInboundUid"));
            call.Return(new[] { message });
            call.Return(new[] { message?.eRxMessageType });
            call.Return(new[] { message?.PharmacyClearinghouse });
        }
    }
}
