/*
 * Extends a FluentValidation validator with checks driven by the model metadata of T, which run
 * after the validator's own rules. For each field that applies to the instance and is reachable,
 * it decides whether the field is required, runs the settings' checks and adds one failure per
 * message under the field's path. For list fields it also asks the validator factory for a
 * validator of the element type and reports each element's failures under an indexed path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using FluentValidation;


namespace AppService.Frameworks.Validation.Validators
{
    /// <summary>
    /// A validator whose rules come, beside those the subclass adds, from the model metadata of T:
    /// required fields, lengths and ranges, group requirements, and the validators registered for
    /// the elements of enumerable fields.
    /// </summary>
    public abstract class DralanoAbstractValidator<T> : AbstractValidator<T>
    {
        private readonly IModelMetadataRepository _modelMetadataRepository;
        private readonly IValidatorFactory _validatorFactory;

        protected DralanoAbstractValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory)
        {
            _modelMetadataRepository = modelMetadataRepository;
            _validatorFactory = validatorFactory;
        }

        public override FluentValidation.Results.ValidationResult Validate(ValidationContext<T> context)
        {
            // The subclass's own rules run first; metadata failures are added to the same result.
            var result = base.Validate(context);
            var instance = context.InstanceToValidate;
            var metadata = _modelMetadataRepository?.GetModelMetadata<T>();
            if (instance == null || metadata == null)
            {
                return result;
            }

            // Fields is read once and kept, because each read reloads the dynamic fields and the
            // group check below scans the list many times.
            var fields = metadata.Fields.ToList();
            foreach (var field in fields)
            {
                if (!field.AppliesTo(instance))
                {
                    continue;
                }

                var value = field.GetValue(instance, out var reachable);
                if (!reachable)
                {
                    continue;
                }

                // A field is required if its settings say so, or if it is in a named group with
                // IsGroupRequired and some applying field of that group, possibly itself, has a
                // value. E.g. with Street and City grouped, a filled Street makes an empty City
                // fail. Because && binds tighter than ||, the whole group test is one alternative.
                var required = field.Settings.IsRequired
                               || field.Settings.IsGroupRequired && !string.IsNullOrEmpty(field.Settings.ValidationGroup)
                               && fields.Where(f => f.Settings.ValidationGroup == field.Settings.ValidationGroup && f.AppliesTo(instance))
                                   .Any(f => !FieldRuleSettings.IsEmptyValue(f.GetValue(instance, out _)));
                foreach (var message in field.Settings.Check(field.Name, value, required))
                {
                    result.Errors.Add(new FluentValidation.Results.ValidationFailure(field.Name, message));
                }

                // Strings are IEnumerable but are excluded so text is not walked as characters.
                if (value is IEnumerable items && !(value is string) && field.ElementType != null && _validatorFactory != null)
                {
                    var elementValidator = _validatorFactory.GetValidator(field.ElementType);
                    if (elementValidator == null)
                    {
                        // No validator for this element type, so the loop moves on to the next
                        // field.
                        continue;
                    }

                    var index = 0;
                    foreach (var item in items)
                    {
                        if (item != null)
                        {
                            // The context type is built by reflection because the element type is
                            // known only at run time; e.g. Guid elements give
                            // ValidationContext<Guid>.
                            var contextType = typeof(ValidationContext<>).MakeGenericType(field.ElementType);
                            var itemContext = (IValidationContext)Activator.CreateInstance(contextType, item);
                            foreach (var failure in elementValidator.Validate(itemContext).Errors)
                            {
                                // Element failures are renamed to the list path, e.g.
                                // Items[1].Name.
                                result.Errors.Add(new FluentValidation.Results.ValidationFailure(string.Format("{0}[{1}].{2}", field.Name, index, failure.PropertyName), failure.ErrorMessage));
                            }
                        }

                        // The index also advances past null elements, so paths match positions in
                        // the list.
                        index++;
                    }
                }
            }

            return result;
        }
    }
}
