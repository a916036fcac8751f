/*
 * Maps a PatientProblemDiagnosisHistory to a PatientProblemDiagnosisDto, returning null for a null
 * problem. The DTO is built in two steps: the initializer copies name, ids, status, notes and
 * onset fields, then a guarded block adds disease, visit and code fields.
 */
using System;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs mapping to build <see cref="PatientProblemDiagnosisDto"/>
    /// </summary>
    public static class PatientProblemMapper
    {
        #region [ Public Methods ]
        /// <summary>
        /// Maps data in source model class <see cref="PatientProblemDiagnosisHistory"/> to instance of type <see cref="PatientProblemDiagnosisDto"/>
        /// </summary>
        /// <param name="problem">
        /// Represents the cyviRix Entity PatientProblemDiagnosisHistory
        /// </param>
        /// <returns>
        /// The resulted mapped instance of type <see cref="PatientProblemDiagnosisDto"/>
        /// </returns>
        public static PatientProblemDiagnosisDto MapPatientProblem(PatientProblemDiagnosisHistory problem)
        {
            // Without an onset time frame, Duration is null, OnsetTimeFrameValue, Answer and Date
            // are empty strings and OnsetTimeFrameId is Guid.Empty. With one, Duration and
            // OnsetTimeFrameValue hold the same Value, and OnsetTimeFrameDate is the FuzzyDate's
            // ToString text or empty when it has no value.
            var patientProblemDiagnosisDto = problem == null ? null : new PatientProblemDiagnosisDto()
            {
                Name = problem.Name,
                Uid = problem.PatientProblemDiagnosisHistoryUid,
                ItemId = problem.DiseaseUid,
                IsProblem = problem.IsPatientProblem,
                Duration = problem.OnsetTimeFrame != null ? problem.OnsetTimeFrame.Value : null,
                OnsetTimeFrameId = problem.OnsetTimeFrame != null ? problem.OnsetTimeFrame.TimeFrameUid : Guid.Empty,
                OnsetTimeFrameValue = problem.OnsetTimeFrame != null ? problem.OnsetTimeFrame.Value : string.Empty,
                OnsetTimeFrameAnswer = problem.OnsetTimeFrame != null ? problem.OnsetTimeFrame.Answer : string.Empty,
                OnsetTimeFrameDate = problem.OnsetTimeFrame != null ?
                    problem.OnsetTimeFrame.FuzzyDate.HasValue ? problem.OnsetTimeFrame.FuzzyDate.ToString() : string.Empty
                    : string.Empty,
                Notes = problem.Notes,
                Date = problem.ActiveDate.DateTime,
                IsActive = problem.IsActive
            };

            // Needed because the initializer leaves the DTO null for a null problem, so these
            // assignments would otherwise throw.
            if (problem != null)
            {
                // DiseaseId repeats ItemId; both come from DiseaseUid.
                patientProblemDiagnosisDto.DiseaseId = problem.DiseaseUid;
                // problem.Visit is read only when VisitUid is set; otherwise VisitId,
                // VisitIsCompleted and VisitTypeId keep their default values.
                if (problem.VisitUid != Guid.Empty)
                {
                    patientProblemDiagnosisDto.VisitId = problem.Visit.VisitUid;
                    patientProblemDiagnosisDto.VisitIsCompleted = problem.Visit.IsCompleted;
                    patientProblemDiagnosisDto.VisitTypeId = problem.Visit.VisitTypeUid.AsNullable();
                }

                // Both ICD-10 and ICD-9 codes are copied as given, with no check that either is
                // present.
                patientProblemDiagnosisDto.Icd10Code = problem.Code10;
                patientProblemDiagnosisDto.Icd9Code = problem.Code9;
                patientProblemDiagnosisDto.Description = problem.CodeDescription;
            }
            return patientProblemDiagnosisDto;
        }
        #endregion
    }
}
