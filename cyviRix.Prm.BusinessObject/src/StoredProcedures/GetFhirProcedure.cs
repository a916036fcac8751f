// The database's stored procedure GetFhirProcedure, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the current procedure history rows (deleted ones too, which the search reports as entered in error)
// of the patient @Patient (every patient when NULL) performed on the days the date arguments give (FhirSearch).
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirProcedure : StoredProcedure
    {
        public GetFhirProcedure() : base("GetFhirProcedure", "@Patient", "@Date", "@DateEQ", "@DateRange1", "@DateRange2")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            object patient = call.Get<object>("Patient");
            call.Return(new PatientProcedureHistoryFactory(call.Context).Find("IsCurrentHistoryRow = {0}", true).Cast<PatientProcedureHistory>()
                .Where(procedure => (patient == null || procedure.PatientUid.ToString().Equals(patient.ToString(), StringComparison.OrdinalIgnoreCase))
                    && FhirSearch.DateMatches(call, procedure.PerformDate.HasValue ? procedure.PerformDate.DateTime : (DateTime?)null))
                .ToList());
        }
    }
}
