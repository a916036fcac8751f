/*
 * Validates a PatientCreationDto by handing its metadata repository and validator factory to the
 * shared base validator, adding no rules of its own.
 */
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;

namespace AppService.DataAccessLayer.Patients
{

	public class PatientCreationDtoValidator : DralanoAbstractValidator<PatientCreationDto>
	{
		public PatientCreationDtoValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory)
			: base(modelMetadataRepository, validatorFactory) { }

	}
}
