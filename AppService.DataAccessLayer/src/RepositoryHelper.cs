using System;
using AppService.Core.Models.Widgets.V1;
using AppService.Frameworks.Validation;
using FluentValidation;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer
{
    public static class RepositoryHelper
    {
        /// <summary>
        /// Validate and save model, if invocation of <paramref name="innerOperation"/> was successful.
        /// </summary>
        /// <typeparam name="TInput">Input parameter, which should be validated before invocation of <paramref name="innerOperation"/>.</typeparam>
        /// <typeparam name="TOutput">Output parameter, which should be returned from <paramref name="innerOperation"/>.</typeparam>
        /// <param name="objectContext">Object context.</param>
        /// <param name="input">Input parameter, which should be validated before invocation of <paramref name="innerOperation"/>.</param>
        /// <param name="innerOperation">Action, which should be invoked, if validation was successful.</param>
        /// <param name="customValidation">Optional custom validation.</param>
        public static CommandResult<TOutput> ValidateAndSave<TInput, TOutput>(ObjectContext objectContext, TInput input, IValidator<TInput> validator, Func<TInput, ObjectContext, CommandResult<TOutput>> innerOperation, Action<ObjectContext, TInput> customValidation = null)
            where TInput : class
            where TOutput : class
        {
            // Arguments are checked before any validation so that misuse fails fast with the
            // parameter name.
            if (objectContext == null)
                throw new ArgumentNullException("objectContext");

            if (input == null)
                throw new ArgumentNullException("input");

            if (validator == null)
                throw new ArgumentNullException("validator");

            if (innerOperation == null)
                throw new ArgumentNullException("innerOperation");

            // Custom validation runs before the validator, so an exception it throws skips the
            // validator and innerOperation entirely.
            if (customValidation != null)
            {
                // If exception occurs during validation, no changes have been applied yet, no rollback is needed
                customValidation(objectContext, input);
            }

            CommandResult<TOutput> result;
            // The validator runs after customValidation, and innerOperation runs only if it
            // reports no errors.
            var validationResult = validator.Validate(input);
            if (validationResult.IsValid)
            {
                // Throws exceptions if exception occurs during creation
                var innerResult = innerOperation(input, objectContext);
                // This method never calls SaveChanges; on success the caller must save the
                // context, on failure the changes are left unsaved.
                if (innerResult.IsSuccess)
                {
                    // Result is valid, validation result is valid -> SUCCESS
                    result = CommandResult.Success(innerResult.Result, validationResult.AsValidationResults());
                }
                else
                {
                    // Result is invalid, validation result is valid -> FAILURE
                    result = CommandResult.Failure(
                        (TOutput) null,
                        innerResult.ValidationResult);
                }
            }
            else
            {
                // Result is valid, validation result is invalid -> FAILURE
                result = CommandResult.Failure(
                    (TOutput) null,
                    validationResult.AsValidationResults());
            }
            return result;
        }

        /// <summary>
        /// Helper method to add ConditionDto to DynamicQualifier based on Operator.
        /// </summary>
        public static void AddCondition(DynamicQualifier dq, ConditionDto condition)
        {
            // A null condition throws NullReferenceException here, before the values check.
            AddCondition(dq, condition.Field, condition.Operator, condition.Values);
        }

        /// <summary>
        /// Helper method to add ConditionDto to DynamicQualifier based on Operator.
        /// </summary>
        public static void AddCondition(DynamicQualifier dq, string fieldName, Operator op, string[] values)
        {
            // Every operator reads values[0] or iterates values, so an empty array is rejected up
            // front.
            if (values == null || values.Length == 0)
                throw new ArgumentException("Values array needs to have at least one item");

            switch (op)
            {
                case Operator.BeginsWith:
                    // BeginsWith is the only LIKE operator that uses every value; Contains and
                    // EndsWith use only values[0].
                    dq.AppendConditionMultiLike(fieldName, values, true, true);
                    break;
                case Operator.Contains:
                    // Only the first value is used; e.g. values {"ab","cd"} filters on "ab" alone.
                    dq.AppendConditionLike(fieldName, values[0], true, false);
                    break;
                case Operator.EqualsTo:
                    // Single-value comparisons ignore any extra values in the array.
                    dq.AppendCondition(fieldName, DynamicQualifier.ComparisonType.Equal, values[0]);
                    break;
                case Operator.GreaterThan:
                    dq.AppendCondition(fieldName, DynamicQualifier.ComparisonType.GreaterThan, values[0]);
                    break;
                case Operator.In:
                    // In passes the whole array, so {"1","2","3"} matches any of the three.
                    dq.AppendInCondition(fieldName, values);
                    break;
                case Operator.LessThan:
                    dq.AppendCondition(fieldName, DynamicQualifier.ComparisonType.LessThan, values[0]);
                    break;
                case Operator.NotEqualTo:
                // NotIn is built as one NotEqualTo per value; e.g. {"a","b"} excludes both "a" and
                // "b".
                case Operator.NotIn:
                    foreach (var value in values)
                    {
                        dq.AppendCondition(fieldName, DynamicQualifier.ComparisonType.NotEqual, value);
                    }
                    break;
                // An operator with no case here adds no condition, so the query is left unfiltered
                // for that field.
                case Operator.EndsWith:
                    dq.AppendConditionLike(fieldName, values[0], false, true);
                    break;
            }
        }
    }
}
