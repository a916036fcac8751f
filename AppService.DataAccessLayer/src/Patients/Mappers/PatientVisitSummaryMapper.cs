/*
 * Wraps a sequence of visit filter rows in a PatientVisitSummaryDto. No other field is set, and
 * the sequence is passed through without being enumerated here.
 */
using AppService.Core.Models.Patients;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public static class PatientVisitSummaryMapper
    {
        public static PatientVisitSummaryDto MapToPatientVisitSummary(
            IEnumerable<PatientViewVisitFilterDto> visitFilter)
        {
            return new PatientVisitSummaryDto
            {
                VisitFilter = visitFilter
            };
        }
    }
}
