/*
 * Declares the validators for the add and edit external-patient DTOs. Each class only closes the
 * generic DralanoAbstractValidator over its DTO type and passes the metadata repository and the
 * FluentValidation validator factory to the base constructor.
 */
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;

namespace AppService.DataAccessLayer.Patients.ExternalPatients
{
    public class AddExternalPatientDtoValidator : DralanoAbstractValidator<AddExternalPatientDto>
    {
        public AddExternalPatientDtoValidator(
            IModelMetadataRepository modelMetadataRepository,
            IValidatorFactory validatorFactory
            ) : base(modelMetadataRepository, validatorFactory)
        {
        }
    }

    public class EditExternalPatientDtoValidator : DralanoAbstractValidator<EditExternalPatientDto>
    {
        public EditExternalPatientDtoValidator(
            IModelMetadataRepository modelMetadataRepository,
            IValidatorFactory validatorFactory
            ) : base(modelMetadataRepository, validatorFactory)
        {
        }
    }
}
