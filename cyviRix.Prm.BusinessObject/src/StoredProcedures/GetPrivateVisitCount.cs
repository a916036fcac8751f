// The database's stored procedure GetPrivateVisitCount, written for the data-file store (SQL Server runs the database's T-SQL): answers how many visits of the patient @PatientUid are private (of the visit type Private), one cell.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>The one page summary's caption says whether its private visits are filtered or included when the count is not 0.</summary>
    public class GetPrivateVisitCount : StoredProcedure
    {
        public GetPrivateVisitCount() : base("GetPrivateVisitCount", "@PatientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable count = new DataTable();
            count.Columns.Add("PrivateVisitCount", typeof(int));
            count.Rows.Add(new VisitFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("@PatientUid"))
                .Cast<Visit>()
                .Count(v => v.VisitTypeUid == SystemGuid.VisitType_Private));
            call.Return(count);
        }
    }
}
