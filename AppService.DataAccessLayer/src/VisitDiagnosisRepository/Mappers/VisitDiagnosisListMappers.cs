/*
 * Turns VisitDiagnosis business objects into list, plan and patient-problem DTOs, copying fields
 * across without further lookups.
 */
using AppService.Core.Models.Visits;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
namespace AppService.DataAccessLayer.VisitDiagnosisRepository.Mappers
{
	public class VisitDiagnosisListMappers : ITypeMapper<VisitDiagnosis, VisitDiagnosisListDto>, ITypeMapper<VisitDiagnosis, VisitDiagnosisPlanDto>
	{
		/// <summary>
		/// Returns null for a null source instead of throwing.
		/// </summary>
		public VisitDiagnosisListDto Map(VisitDiagnosis source)
		{
			if (source != null)
			{
				return new VisitDiagnosisListDto
				{
					VisitDiagnosisUid = source.VisitDiagnosisUid,
					Name = source.Name,
					Code9 = source.Code9,
					Code10 = source.Code10,
					Notes = source.Notes,
					DisplayOrder = source.DisplayOrder
				};
			}

			return null;
		}

		public VisitDiagnosisListPatientProblemDTO GetPatientProblemDTO(VisitDiagnosis source)
		{
			// Returns null when the diagnosis has no linked problem history. The problem status id
			// is copied only when its ProblemStatus object is present; otherwise it is left null.
			if (source.PatientProblemDiagnosisHistory != null)
			{
				return new VisitDiagnosisListPatientProblemDTO
				{
					PatientProblemUid = source.PatientProblemDiagnosisHistory.PatientProblemDiagnosisHistoryUid,
					Name = source.PatientProblemDiagnosisHistory.Name,
					ProblemStatusUid = source.PatientProblemDiagnosisHistory.ProblemStatus == null
						? (Guid?)null
						: source.PatientProblemDiagnosisHistory.ProblemStatusUid
				};
			}

			return null;
		}

		/// <summary>
		/// Implemented explicitly because C# cannot overload Map on return type alone. Callers
		/// reach it only through the ITypeMapper&lt;VisitDiagnosis, VisitDiagnosisPlanDto&gt;
		/// interface.
		/// </summary>
		VisitDiagnosisPlanDto ITypeMapper<VisitDiagnosis, VisitDiagnosisPlanDto>.Map(VisitDiagnosis source)
		{
			if (source == null)
			{
				return null;
			}

			return new VisitDiagnosisPlanDto
			{
				DiagnosisPlan = source.DxPlanHTML,
			};
		}
	}
}
