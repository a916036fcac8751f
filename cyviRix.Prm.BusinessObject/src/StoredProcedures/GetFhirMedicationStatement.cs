// The database's stored procedure GetFhirMedicationStatement, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the medications (with their SIGs) of the patient @Patient (every patient when NULL) whose
// SIG starts on the days @start to @end (either open).
using System;
using System.Globalization;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirMedicationStatement : StoredProcedure
    {
        public GetFhirMedicationStatement() : base("GetFhirMedicationStatement", "@Patient", "@start", "@end")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            object patient = call.Get<object>("Patient");
            DateTime? start = Day(FhirSearch.Text(call, "start")), end = Day(FhirSearch.Text(call, "end"));
            var medications = new RelPatientMedicationFactory(call.Context).FindAllObjects().Cast<RelPatientMedication>()
                .Where(medication => medication.MedicationSIG != null
                    && (patient == null || medication.PatientUid.ToString().Equals(patient.ToString(), StringComparison.OrdinalIgnoreCase))
                    && (start == null || (medication.OverallStartDate.HasValue && medication.OverallStartDate.DateTime.Date >= start))
                    && (end == null || (medication.OverallStartDate.HasValue && medication.OverallStartDate.DateTime.Date <= end)))
                .ToList();
            call.Return(medications);
            call.Return(medications.Select(medication => medication.MedicationSIG).ToList());
        }

        private static DateTime? Day(string text)
        {
            return text != null && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day) ? day.Date : (DateTime?)null;
        }
    }
}
