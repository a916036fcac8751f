/*
 * Validator for ActivatePatientPortalDto with no rules of its own. All behaviour comes from
 * DralanoAbstractValidator, which is built from the model metadata repository and the
 * FluentValidation validator factory.
 */
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;

namespace AppService.DataAccessLayer.Security
{
    public class ActivatePatientPortalDtoValidator : DralanoAbstractValidator<ActivatePatientPortalDto>
    {
        public ActivatePatientPortalDtoValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory)
            : base(modelMetadataRepository, validatorFactory)
        {

        }
    }
}
