// The database's stored procedure LoadPatientProblemDiagnosisHistory, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient's problems and diagnoses (PatientProblemDiagnosisHistory rows).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// Loads the rows into the caller's context, where the problem and diagnosis utilities look them up locally.
    /// </summary>
    public class LoadPatientProblemDiagnosisHistory : StoredProcedure
    {
        public LoadPatientProblemDiagnosisHistory() : base("LoadPatientProblemDiagnosisHistory", "@PatientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new PatientProblemDiagnosisHistoryFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("@PatientUid")));
        }
    }
}
