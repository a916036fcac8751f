// The database's stored procedure LoadeRxOutboundMessage, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the outbound eRx messages (prescriptions and replies) of the clearinghouse @PharmacyClearinghouseUid that are processed or not (@Processed).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxOutboundMessage : StoredProcedure
    {
        public LoadeRxOutboundMessage() : base("LoadeRxOutboundMessage", "@Processed", "@PharmacyClearinghouseUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new eRxOutboundFactory(call.Context).Find("Processed = {0} AND PharmacyClearinghouseUid = {1}", call.Get<bool>("Processed"), call.Get<Guid>("PharmacyClearinghouseUid")));
        }
    }
}
