/*
 * Validates a DomainEntity in two stages: the base validator's rules run first, then every invalid
 * entry of the entity's RuleViolations is appended to the same result as a failure with an empty
 * property name. A null instance skips the second stage, so only the base result is returned.
 */
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;
using FluentValidation.Results;

namespace AppService.Frameworks.DomainModels
{
    /// <summary>
    /// Validates an entity by the rules of its model metadata and reports the rule violations the
    /// entity carries.
    /// </summary>
    public class DomainEntityValidator<T> : DralanoAbstractValidator<T> where T : DomainEntity
    {
        public DomainEntityValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory)
            : base(modelMetadataRepository, validatorFactory)
        {
        }

        public override FluentValidation.Results.ValidationResult Validate(ValidationContext<T> context)
        {
            // The base result is reused, so its errors come first and the entity's own violations
            // follow them.
            var result = base.Validate(context);
            var entity = context.InstanceToValidate;
            if (entity != null)
            {
                foreach (var violation in entity.RuleViolations)
                {
                    if (!violation.IsValid)
                    {
                        result.Errors.Add(new ValidationFailure(string.Empty, violation.Message));
                    }
                }
            }

            return result;
        }
    }
}
