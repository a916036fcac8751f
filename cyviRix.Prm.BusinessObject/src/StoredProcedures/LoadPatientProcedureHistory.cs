// The database's stored procedure LoadPatientProcedureHistory, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient's procedure history (PatientProcedureHistory rows).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// Loads the rows into the caller's context, where the procedure history utility looks them up locally.
    /// </summary>
    public class LoadPatientProcedureHistory : StoredProcedure
    {
        public LoadPatientProcedureHistory() : base("LoadPatientProcedureHistory", "@PatientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new PatientProcedureHistoryFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("@PatientUid")));
        }
    }
}
