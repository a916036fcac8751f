// The database's stored procedure LoadVisitForSuperbillSyncAfterReplication, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the visit of @uid with what its superbills are made and synchronized from: its financial center, its provider and
// its superbills (the superbill generation reads them from the context).
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadVisitForSuperbillSyncAfterReplication : StoredProcedure
    {
        public LoadVisitForSuperbillSyncAfterReplication() : base("LoadVisitForSuperbillSyncAfterReplication", "@uid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Visit visit = new VisitFactory(call.Context).FindObject(call.Get<Guid>("uid"));
            call.Return(new[] { visit });
            call.Return(new[] { visit?.FinancialCenter });
            call.Return(new[] { visit?.Provider });
            call.Return(visit == null ? new Superbill[0] : visit.SuperbillVisit.Cast<Superbill>());
        }
    }
}
