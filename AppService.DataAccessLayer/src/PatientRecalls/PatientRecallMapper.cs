/*
 * Converts recall business objects into recall DTOs. The PatientRecall mapping builds the
 * top-level DTO and calls Map<T> for its nested values, and this class also implements the mappers
 * for patient, HM rule and diagnosis sources. Provider mapping goes through the injected provider
 * mapper instead. Every Map overload returns null when its source is null.
 */
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.PatientRecalls;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.DataAccessLayer.Common.Mappers;

namespace AppService.DataAccessLayer.PatientRecalls
{
	public class PatientRecallMapper : ITypeMapper<PatientRecall, PatientRecallDto>,
		ITypeMapper<Patient, PatientRecallPatientDto>,
		ITypeMapper<ListHMRule, PatientRecallDto.HmRuleDto>,
		ITypeMapper<VisitPlanDiagnosisRelation, PatientRecallDto.DiagnosisDto>,
		ITypeMapper<VisitDiagnosis, PatientRecallDto.DiagnosisDto>
	{
		private readonly IAutoTypeMapper<Provider, ProviderDto> _providerMapper;

		public PatientRecallMapper(
			IAutoTypeMapper<Provider, ProviderDto> providerMapper)
		{
			_providerMapper = providerMapper;
		}

		public PatientRecallDto Map(PatientRecall source)
		{
			if (source == null)
				return null;

			// HmRule becomes null when there is no PatientHMRule. The provider passes through
			// CheckForEmptyPerson before it is mapped.
			return new PatientRecallDto
			{
				Id = source.PatientRecallUid,
				CreateDateTime = source.CreateDateTimeNull,
				DateDue = source.DateDue.AsNullable(),
				DateNotified = source.DateNotified.AsNullable(),
				DateSatisfied = source.DateSatisfied.AsNullable(),
				Notes = source.Notes,
				RecallType = source.RecallType.Map<RecallTypeDto>(),
				Provider = _providerMapper.Map(source.Provider.CheckForEmptyPerson()),
				Patient = source.Patient.Map<PatientRecallPatientDto>(),
				Diagnosis = source.VisitPlanDiagnosisRecall.Map<PatientRecallDto.DiagnosisDto>(),
				HmRule = source.PatientHMRule?.HMRule.Map<PatientRecallDto.HmRuleDto>()
			};
		}

		public PatientRecallPatientDto Map(Patient source)
		{
			if (source == null)
				return null;

			return new PatientRecallPatientDto
			{
				Id = source.PersonUid,
				Age = source.Age,
				Name = source.Person.FullName
			};
		}

		public PatientRecallDto.HmRuleDto Map(ListHMRule source)
		{
			if (source == null)
				return null;

			return new PatientRecallDto.HmRuleDto
			{
				Id = source.HMRuleUid,
				Name = source.Name
			};
		}

		/// <summary>
		/// Only the first relation's diagnosis is used, and an empty relation gives null.
		/// </summary>
		public PatientRecallDto.DiagnosisDto Map(VisitPlanDiagnosisRelation source)
		{
			if (source == null || source.Count <= 0)
				return null;

			var diagnosis = source[0].VisitDiagnosis.Map<PatientRecallDto.DiagnosisDto>();

			// When the first relation has no visit diagnosis that maps, the result is a
			// placeholder with Guid.Empty and the name "NOS", so callers can tell this case apart
			// from having no relation at all.
			if (diagnosis == null)
			{
				return new PatientRecallDto.DiagnosisDto
				{
					Id = System.Guid.Empty,
					Name = "NOS"
				};
			}

			return diagnosis;
		}

		public PatientRecallDto.DiagnosisDto Map(VisitDiagnosis source)
		{
			if (source == null)
				return null;

			return new PatientRecallDto.DiagnosisDto
			{
				Id = source.VisitDiagnosisUid,
				Name = source.Name
			};
		}
	}
}
