// The database's stored procedure LoadEmVisits, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the E/M visits of the patient @PatientUid (a visit marked E/M, or one with an E/M procedure that is not
// deleted), struck-out visits aside, the latest first.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadEmVisits : StoredProcedure
    {
        public LoadEmVisits() : base("LoadEmVisits", "@PatientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new VisitFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("PatientUid")).Cast<Visit>()
                .Where(visit => visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut
                    && (visit.IsEM || new VisitProcedureFactory(call.Context).Find("VisitUid = {0} AND IsDelete = {1}", visit.VisitUid, false).Cast<VisitProcedure>().Any(procedure => procedure.IsEM)))
                .OrderByDescending(visit => visit.VisitDate.HasValue ? visit.VisitDate.DateTime : DateTime.MinValue)
                .ToList());
        }
    }
}
