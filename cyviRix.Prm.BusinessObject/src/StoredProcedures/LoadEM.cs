// The database's stored procedure LoadEM, written for the data-file store (SQL Server runs the database's T-SQL): answers what the E/M level of the visit @VisitUid is counted from.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The visit's complexity, its PE findings and its vitals (observation orders and values),
    /// loaded into the note's context for the vitals tab's exam level.
    /// </summary>
    public class LoadEM : StoredProcedure
    {
        public LoadEM() : base("LoadEM", "@VisitUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid visitUid = call.Get<Guid>("@VisitUid");
            call.Return(new VisitComplexityFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitPEFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new ObservationOrderFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new ObservationValueFactory(call.Context).Find("VisitUid = {0}", visitUid));
        }
    }
}
