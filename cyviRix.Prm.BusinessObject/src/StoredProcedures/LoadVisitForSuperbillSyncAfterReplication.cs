// The database's stored procedure LoadVisitForSuperbillSyncAfterReplication, written for the data-file store (SQL Server runs the database's T-SQL): answers the visit @uid with its financial center, its provider and its superbills with their procedures and diagnoses, as the superbill sync reads them from the context.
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
            Guid visitUid = call.Get<Guid>("uid");
            Visit visit = new VisitFactory(call.Context).FindObject(visitUid);
            call.Return(new[] { visit });
            call.Return(new[] { visit == null ? null : new FinancialCenterFactory(call.Context).FindObject(visit.FinancialCenterUid) });
            call.Return(new[] { visit == null ? null : new ProviderFactory(call.Context).FindObject(visit.ProviderUid) });
            Superbill[] superbills = visit == null ? new Superbill[0] : new SuperbillFactory(call.Context).Find("VisitUid = {0}", visitUid).ToArray();
            call.Return(superbills);
            foreach (Superbill superbill in superbills)
            {
                call.Return(new SuperbillProcedureFactory(call.Context).Find("SuperbillUid = {0}", superbill.SuperbillUid).ToArray());
                call.Return(new SuperbillDiagnosisFactory(call.Context).Find("SuperbillUid = {0}", superbill.SuperbillUid).ToArray());
            }
        }
    }
}
