// The database's stored procedure LoadPortalEduForms, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the educational forms given on the visits of the patient @PatientUid that are not deleted, with
// their visits.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPortalEduForms : StoredProcedure
    {
        public LoadPortalEduForms() : base("LoadPortalEduForms", "@PatientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var visits = new VisitFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("PatientUid")).Cast<Visit>().ToList();
            call.Return(visits.SelectMany(visit => new VisitEduFormFactory(call.Context).Find("VisitUid = {0} AND IsDelete = {1}", visit.VisitUid, false).Cast<VisitEduForm>()).ToList());
            call.Return(visits);
        }
    }
}
