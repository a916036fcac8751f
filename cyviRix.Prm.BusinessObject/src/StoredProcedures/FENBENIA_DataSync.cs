// The database's stored procedure FENBENIA_DataSync, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the request @ElementRequest for the FENBENIA element type @ElementType. The one request the code names,
// EntityCount, is the number of that type's records (as FENBENIA_EntityCounts, within @ElementTimeFrame days when given).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class FENBENIA_DataSync : StoredProcedure
    {
        public FENBENIA_DataSync() : base("FENBENIA_DataSync", "@ElementType", "@ElementRequest", "@ElementTimeFrame")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string request = call.Get<string>("ElementRequest");
            if (request != "EntityCount")
                throw new ArgumentException("Invalid ElementRequest " + request);
            call.Return(FENBENIA_EntityCounts.Count(call.Context, call.Get<string>("ElementType"), call.Get<int?>("ElementTimeFrame")));
        }
    }
}
