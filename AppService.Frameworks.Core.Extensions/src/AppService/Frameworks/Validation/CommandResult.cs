/*
 * Carries the outcome of a command: a success flag, a ValidationResults that is never null after
 * construction, and an optional error code; CommandResult<T> adds a result value. Static factories
 * build successes and failures, several of them appending an extra message to the given results.
 * Failures move between result types through ConvertIfFailure, Failure<T>(CommandResult) and
 * Convert, each keeping errors and error code while dropping the value. Merge folds several
 * results of one type into one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Core.Extensions;

namespace AppService.Frameworks.Validation
{
    /// <summary>
    /// The outcome of a command: success, or failure with its validation errors and an optional
    /// error code (an HTTP status for the callers that pass one).
    /// </summary>
    public class CommandResult
    {
        public CommandResult(bool isSuccess, ValidationResults validationResult)
        {
            IsSuccess = isSuccess;
            // A null set of results becomes an empty one, so callers can read
            // ValidationResult.Errors without a null check.
            ValidationResult = validationResult ?? new ValidationResults();
        }

        public bool IsSuccess { get; protected set; }

        public bool IsFailure => !IsSuccess;

        public ValidationResults ValidationResult { get; protected set; }

        public int? ErrorCode { get; set; }

        /// <summary>
        /// True for a failure, which is then handed out as a result of the other type.
        /// </summary>
        public bool ConvertIfFailure<TOut>(out CommandResult<TOut> failure)
        {
            // Typical use: if (r.ConvertIfFailure(out CommandResult<X> f)) return f; on success
            // the out value is null.
            failure = IsSuccess ? null : new CommandResult<TOut>(false, ValidationResult, default(TOut)) { ErrorCode = ErrorCode };
            return !IsSuccess;
        }

        public string GetValidationResultErrorMessages()
        {
            return ValidationResult == null ? string.Empty : ValidationResult.ToString();
        }

        public string GetErrorDescription()
        {
            var messages = GetValidationResultErrorMessages();
            // Example: error code 404 gives "(404) " followed by the messages text; without a code
            // the messages text alone is returned.
            return ErrorCode.HasValue ? string.Format("({0}) {1}", ErrorCode.Value, messages) : messages;
        }

        public static CommandResult Success()
        {
            return new CommandResult(true, new ValidationResults());
        }

        public static CommandResult<T> Success<T>(T result)
        {
            return new CommandResult<T>(true, new ValidationResults(), result);
        }

        public static CommandResult<T> Success<T>(T result, ValidationResults validationResults)
        {
            return new CommandResult<T>(true, validationResults, result);
        }

        public static CommandResult Failure()
        {
            return new CommandResult(false, new ValidationResults());
        }

        public static CommandResult Failure(string message, int? errorCode = null)
        {
            return new CommandResult(false, ValidationResults.CreateFromError(message)) { ErrorCode = errorCode };
        }

        public static CommandResult Failure(ValidationResults validationResults)
        {
            return new CommandResult(false, validationResults);
        }

        public static CommandResult Failure(ValidationResults validationResults, string message)
        {
            return new CommandResult(false, WithMessage(validationResults, message));
        }

        public static CommandResult<T> Failure<T>()
        {
            return new CommandResult<T>(false, new ValidationResults(), default(T));
        }

        public static CommandResult<T> Failure<T>(string message, int? errorCode = null)
        {
            return new CommandResult<T>(false, ValidationResults.CreateFromError(message), default(T)) { ErrorCode = errorCode };
        }

        public static CommandResult<T> Failure<T>(ValidationResults validationResults)
        {
            return new CommandResult<T>(false, validationResults, default(T));
        }

        public static CommandResult<T> Failure<T>(ValidationResults validationResults, string message)
        {
            return new CommandResult<T>(false, WithMessage(validationResults, message), default(T));
        }

        public static CommandResult<T> Failure<T>(T result, ValidationResults validationResults)
        {
            return new CommandResult<T>(false, validationResults, result);
        }

        public static CommandResult<T> Failure<T>(T result, ValidationResults validationResults, string message)
        {
            return new CommandResult<T>(false, WithMessage(validationResults, message), result);
        }

        public static CommandResult<T> Failure<T>(ValidationResults validationResults, string message, int? errorCode)
        {
            return new CommandResult<T>(false, WithMessage(validationResults, message), default(T)) { ErrorCode = errorCode };
        }

        /// <summary>
        /// Carries the errors and error code of another result over to a failure of type T.
        /// </summary>
        public static CommandResult<T> Failure<T>(CommandResult failed)
        {
            // A null failed result still gives a failure, with empty errors (the constructor
            // replaces null) and no error code.
            return new CommandResult<T>(false, failed?.ValidationResult, default(T)) { ErrorCode = failed?.ErrorCode };
        }

        /// <summary>
        /// One result for several: successful only when all are; a failure holds every error.
        /// </summary>
        public static CommandResult<T> Merge<T>(params CommandResult<T>[] results)
        {
            // Errors come from every non-null result, successful ones included, in the order
            // given.
            var errors = results.Where(r => r != null && r.ValidationResult != null).SelectMany(r => r.ValidationResult.Errors).ToList();
            // A null entry makes the merge fail; with no results at all, All is true and the merge
            // succeeds with a default result.
            var isSuccess = results.All(r => r != null && r.IsSuccess);
            var last = results.LastOrDefault(r => r != null);
            // The value kept is the last non-null result's, and only on success. Example: (ok, 5)
            // and (ok, 7) merge to a success holding 7; (ok, 5) and a failure merge to a failure
            // holding default(T).
            return new CommandResult<T>(isSuccess, new ValidationResults(errors), isSuccess && last != null ? last.Result : default(T))
            {
                ErrorCode = results.Where(r => r != null).Select(r => r.ErrorCode).FirstOrDefault(c => c.HasValue)
            };
        }

        private static ValidationResults WithMessage(ValidationResults validationResults, string message)
        {
            // The given ValidationResults is changed in place, so the caller's object gets the
            // message too. A null or empty message adds nothing.
            var results = validationResults ?? new ValidationResults();
            if (!string.IsNullOrEmpty(message))
            {
                results.Errors.Add(new ValidationResult(message));
            }

            return results;
        }
    }

    public class CommandResult<T> : CommandResult
    {
        public CommandResult(bool isSuccess, ValidationResults validationResult, T result)
            : base(isSuccess, validationResult)
        {
            Result = result;
        }

        public T Result { get; set; }

        /// <summary>
        /// A plain value stands for the success that carries it.
        /// </summary>
        public static implicit operator CommandResult<T>(T result)
        {
            // Lets a method returning CommandResult<T> return a bare T, which becomes a success
            // with empty errors.
            return Success(result);
        }

        /// <summary>
        /// Maps the result of a success; a failure carries over without calling the converter.
        /// </summary>
        public CommandResult<TOut> Convert<TOut>(Func<T, TOut> converter)
        {
            if (!IsSuccess)
            {
                return new CommandResult<TOut>(false, ValidationResult, default(TOut)) { ErrorCode = ErrorCode };
            }

            // The success keeps the same ValidationResults object and error code; exceptions from
            // the converter are not caught here.
            return new CommandResult<TOut>(true, ValidationResult, converter(Result)) { ErrorCode = ErrorCode };
        }

        /// <summary>
        /// Maps the result of a success with the registered type mapper.
        /// </summary>
        public CommandResult<TOut> Convert<TOut>()
        {
            // A null result gives default(TOut) without calling Map; a failure skips mapping
            // entirely by way of Convert.
            return Convert(r => r == null ? default(TOut) : r.Map<TOut>());
        }

        public CommandResult<TOut> Map<TOut>()
        {
            return Convert<TOut>();
        }
    }
}
