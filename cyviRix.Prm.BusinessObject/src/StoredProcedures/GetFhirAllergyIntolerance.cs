// The database's stored procedure GetFhirAllergyIntolerance, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the history details of the allergy histories (a history group named "... Allergy") of the
// patient whose external id @ExternalId gives (a "Patient/" reference's id), of every patient when it is NULL.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirAllergyIntolerance : StoredProcedure
    {
        public GetFhirAllergyIntolerance() : base("GetFhirAllergyIntolerance", "@ExternalId")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string externalId = FhirSearch.Id(FhirSearch.Text(call, "ExternalId"));
            var histories = new PatientHistoryFactory(call.Context).FindAllObjects().Cast<PatientHistory>()
                .Where(history => (history.HistoryGroupName ?? history.HistoryGroup?.Name ?? string.Empty).IndexOf("Allergy", StringComparison.OrdinalIgnoreCase) >= 0
                    && (externalId == null || (history.Patient != null && FhirSearch.Same(externalId, history.Patient.ExternalID))))
                .ToList();
            call.Return(histories.SelectMany(history => new PatientHistoryDetailFactory(call.Context).Find("PatientHistoryUid = {0}", history.PatientHistoryUid).Cast<PatientHistoryDetail>()).ToList());
            call.Return(histories);
        }
    }
}
