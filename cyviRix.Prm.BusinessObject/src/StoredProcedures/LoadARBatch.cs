// The database's stored procedure LoadARBatch, written for the data-file store (SQL Server runs the database's T-SQL): answers the receivable batch @uid, as the batch editor and the financial batches search open it.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadARBatch : StoredProcedure
    {
        public LoadARBatch() : base("LoadARBatch", "@uid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid uid = call.Get<Guid>("uid");
            call.Return(new[] { uid == Guid.Empty ? null : new ARBatchFactory(call.Context).FindObject(uid) });
        }
    }
}
