/*
 * Declares the validation rules for a new patient. First and last name are always required, while
 * the requirement for birth date, gender, phone and social security number is read from the
 * patient form's required-field settings. The phone type and phone number rules form one
 * validation group and apply only when either phone field is filled in.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DataAccessLayer.Patients
{

	public class PatientCreationDtoModelMetadata : ModelMetadata<PatientCreationDto>
	{
		public PatientCreationDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository) { }

		protected override void LoadConstantFields()
		{
			AddRule(x => x.FirstName).Config(new StringFieldRuleSettings { IsRequired = true });
			AddRule(x => x.LastName).Config(new StringFieldRuleSettings { IsRequired = true });
		}

		protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
		{
			AddRule(x => x.BirthDate).Config(new DateTimeFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Birthdate", true) });
			AddRule(x => x.GenderId).Config(new GuidFieldRuleSettings() { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "GenderUid", true) });

			// Both phone rules read the same Phone1 setting and share the PhoneNumber group, so
			// type and number are required or checked together.
			AddRule(x => x.PhoneTypeId, x => IsPhoneRequired(x)).Config(new GuidFieldRuleSettings() { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone1", false), IsGroupRequired = true, ValidationGroup = "PhoneNumber" });
			AddRule(x => x.PhoneNumber, x => IsPhoneRequired(x)).Config(new StringFieldRuleSettings() { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone1", false), IsGroupRequired = true, ValidationGroup = "PhoneNumber" });

			AddRule(x => x.SocialSecurityNumber).Config(new StringFieldRuleSettings() { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "SocialSecurityNumber", false) });
		}

		/// <summary>
		/// Phone rules apply when a type is chosen or the number has non-whitespace text; a number
		/// of "  " with no type gives false, so neither phone rule applies.
		/// </summary>
		public static bool IsPhoneRequired(PatientCreationDto patientCreationDto)
		{
			return patientCreationDto.PhoneTypeId.HasValue || !string.IsNullOrWhiteSpace(patientCreationDto.PhoneNumber);
		}
	}
}
