/*
 * Copies a visit diagnosis into the transfer object field by field. It does no lookups and saves
 * nothing.
 */
using AppService.Core.Models.FND.FndVisitDiagnosis;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Server.FND
{
    /// <summary>A diagnosis of a visit as the note's diagnosis tile and the checkout list it.</summary>
    public static class FndVisitDiagnosisMapper
    {
        public static FndVisitDiagnosisDto Map(VisitDiagnosis visitDiagnosis)
        {
            // An empty problem-diagnosis history id becomes null, so a diagnosis with no history
            // link carries null instead of an all-zero id. Every other field is copied as it
            // stands.
            return new FndVisitDiagnosisDto
            {
                Id = visitDiagnosis.VisitDiagnosisUid,
                VisitId = visitDiagnosis.VisitUid,
                Code9 = visitDiagnosis.Code9,
                Code10 = visitDiagnosis.Code10,
                Name = visitDiagnosis.Name,
                Notes = visitDiagnosis.Notes,
                DisplayOrder = visitDiagnosis.DisplayOrder,
                LifeLong = visitDiagnosis.LifeLong,
                IsAddendum = visitDiagnosis.IsAddendum,
                ProblemDiagnosisHistoryId = visitDiagnosis.PatientProblemDiagnosisHistoryUid == System.Guid.Empty ? (System.Guid?)null : visitDiagnosis.PatientProblemDiagnosisHistoryUid
            };
        }
    }
}
