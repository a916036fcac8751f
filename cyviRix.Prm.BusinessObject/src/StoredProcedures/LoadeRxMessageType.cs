// The database's stored procedure LoadeRxMessageType, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the eRx message type of @eRxMessageTypeUid.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxMessageType : StoredProcedure
    {
        public LoadeRxMessageType() : base("LoadeRxMessageType", "@eRxMessageTypeUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new[] { new ListeRxMessageTypeFactory(call.Context).FindObject(call.Get<Guid>("eRxMessageTypeUid")) });
        }
    }
}
