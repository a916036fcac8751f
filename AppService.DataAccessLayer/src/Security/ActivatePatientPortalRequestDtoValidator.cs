/*
 * Validator for ActivatePatientPortalRequestDto that adds nothing itself. Its rules come from
 * DralanoAbstractValidator, using the model metadata repository and validator factory passed to
 * the constructor.
 */
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;

namespace AppService.DataAccessLayer.Security
{
    public class ActivatePatientPortalRequestDtoValidator : DralanoAbstractValidator<ActivatePatientPortalRequestDto>
    {
        public ActivatePatientPortalRequestDtoValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory)
            : base(modelMetadataRepository, validatorFactory)
        {
        }
    }
}
