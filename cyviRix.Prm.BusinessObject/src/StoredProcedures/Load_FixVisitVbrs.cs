// The database's stored procedure Load_FixVisitVbrs, written for the data-file store (SQL Server runs the database's T-SQL):
// answers at most @maxRecordCountToReturn visits missing their visit billing review (VBR): a superbill of the visit is
// ready to review and no billing review message names the visit; with their superbills.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class Load_FixVisitVbrs : StoredProcedure
    {
        public Load_FixVisitVbrs() : base("Load_FixVisitVbrs", "@maxRecordCountToReturn")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            int max = call.Get<int>("maxRecordCountToReturn");
            HashSet<Guid> reviewed = new HashSet<Guid>(new MessageVisitBillingFactory(call.Context).FindAllObjects().Select(m => m.VisitUid));
            List<Visit> visits = new SuperbillFactory(call.Context).Find("SuperbillStatusUid = {0}", SystemGuid.ListSuperbillStatus_Ready_to_Review)
                .Select(s => s.VisitUid).Where(v => v != Guid.Empty && !reviewed.Contains(v)).Distinct()
                .Select(v => new VisitFactory(call.Context).FindObject(v)).Where(v => v != null)
                .Take(max).ToList();
            call.Return(visits);
            call.Return(visits.SelectMany(v => v.SuperbillVisit.Cast<Superbill>()));
        }
    }
}
