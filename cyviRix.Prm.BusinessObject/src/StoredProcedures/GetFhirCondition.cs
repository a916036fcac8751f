// The database's stored procedure GetFhirCondition, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the current problem history rows of the patient whose external id @ExternalId gives (a "Patient/"
// reference's id; every patient when NULL) that are not deleted, inactivated or resolved and whose status, if any, is
// an active one.
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirCondition : StoredProcedure
    {
        public GetFhirCondition() : base("GetFhirCondition", "@ExternalId")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string externalId = FhirSearch.Id(FhirSearch.Text(call, "ExternalId"));
            call.Return(new PatientProblemDiagnosisHistoryFactory(call.Context).Find("IsCurrentHistoryRow = {0} AND IsDelete = {1}", true, false)
                .Cast<PatientProblemDiagnosisHistory>()
                .Where(problem => !problem.InactiveDate.HasValue && !problem.ResolvedDate.HasValue
                    && (problem.ProblemStatus == null || problem.ProblemStatus.ActiveStatus)
                    && (externalId == null || (problem.Patient != null && FhirSearch.Same(externalId, problem.Patient.ExternalID))))
                .ToList());
        }
    }
}
