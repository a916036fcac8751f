// The database's stored procedure LoadVisit, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the visit of @uid (its patient, provider and note items load through its relations).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadVisit : StoredProcedure
    {
        public LoadVisit() : base("LoadVisit", "@uid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new[] { new VisitFactory(call.Context).FindObject(call.Get<Guid>("uid")) });
        }
    }
}
