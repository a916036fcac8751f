/*
 * Holds the outcome of a validation as a list of error messages, each with the member names it
 * concerns, and converts to and from FluentValidation results. ValidationResults is valid exactly
 * when its list is empty. The extensions turn each FluentValidation failure into one
 * ValidationResult, and the errors of a failed CommandResult back into failures.
 */
using System.Collections.Generic;
using System.Linq;

namespace AppService.Frameworks.Validation
{
    /// <summary>
    /// One validation error, with the members it concerns.
    /// </summary>
    public class ValidationResult
    {
        public ValidationResult(string errorMessage)
            : this(errorMessage, Enumerable.Empty<string>())
        {
        }

        public ValidationResult(string errorMessage, IEnumerable<string> memberNames)
        {
            ErrorMessage = errorMessage;
            // The names are copied into a list, so later changes to the passed sequence do not
            // show; null gives an empty list.
            MemberNames = memberNames?.ToList() ?? new List<string>();
        }

        public string ErrorMessage { get; set; }

        public IEnumerable<string> MemberNames { get; }
    }

    /// <summary>
    /// The errors of one validation; valid when it holds none.
    /// </summary>
    public class ValidationResults
    {
        public ValidationResults()
        {
            Errors = new List<ValidationResult>();
        }

        public ValidationResults(IEnumerable<ValidationResult> errors)
        {
            // Copied into a new list; null gives an empty one.
            Errors = errors?.ToList() ?? new List<ValidationResult>();
        }

        public List<ValidationResult> Errors { get; }

        public bool IsValid => Errors.Count == 0;

        public static ValidationResults CreateFromError(string error)
        {
            return CreateFromErrors(error);
        }

        public static ValidationResults CreateFromErrors(params string[] errors)
        {
            // Each string becomes one error with no member names; no strings give a valid result.
            return new ValidationResults((errors ?? new string[0]).Select(e => new ValidationResult(e)));
        }

        public override string ToString()
        {
            // Messages joined by "; ", e.g. errors "A" and "B" give "A; B".
            return string.Join("; ", Errors.Select(e => e.ErrorMessage));
        }
    }

    public static class ValidationResultExtensions
    {
        /// <summary>
        /// Turns the failures of a FluentValidation result into validation results, one per failure.
        /// </summary>
        public static ValidationResults AsValidationResults(this FluentValidation.Results.ValidationResult validationResult)
        {
            if (validationResult == null)
            {
                return new ValidationResults();
            }

            // A failure without a property name gets no member names, so it is tied to no member.
            return new ValidationResults(validationResult.Errors.Select(e =>
                new ValidationResult(e.ErrorMessage, string.IsNullOrEmpty(e.PropertyName) ? new string[0] : new[] { e.PropertyName })));
        }

        /// <summary>
        /// Adds the errors of a failed command result to a FluentValidation result.
        /// </summary>
        public static void AddCommandResult(this FluentValidation.Results.ValidationResult validationResult, CommandResult commandResult)
        {
            // Nothing is added for a null or successful command result.
            if (commandResult == null || commandResult.IsSuccess)
            {
                return;
            }

            foreach (var error in commandResult.ValidationResult?.Errors ?? new List<ValidationResult>())
            {
                // Only the first member name survives, as the failure's property; an error without
                // members gets an empty property name.
                validationResult.Errors.Add(new FluentValidation.Results.ValidationFailure(error.MemberNames.FirstOrDefault() ?? string.Empty, error.ErrorMessage));
            }
        }
    }
}
