/*
 * Unit tests of CommandResult: mapping a success with Convert, combining several results with
 * Merge, failures made without validation results, and handing failures on with ConvertIfFailure.
 */
using AppService.Frameworks.Validation;
using Xunit;

namespace AppServiceCore.Tests
{
    public class CommandResultTests
    {
        [Fact]
        public void ConvertMapsASuccessAndPassesAFailureThroughUnconverted()
        {
            var converted = CommandResult.Success(21).Convert(x => x * 2);
            Assert.True(converted.IsSuccess);
            Assert.Equal(42, converted.Result);

            var called = false;
            // called stays false because Convert skips the mapping on a failure; the error code
            // and message carry over to the string result.
            var failed = CommandResult.Failure<int>("no visit", 404).Convert(x => { called = true; return x.ToString(); });
            Assert.False(called);
            Assert.True(failed.IsFailure);
            Assert.Equal(404, failed.ErrorCode);
            Assert.Equal("no visit", failed.GetValidationResultErrorMessages());
        }

        [Fact]
        public void MergeFailsWhenAnyFailsAndKeepsEveryError()
        {
            var merged = CommandResult.Merge(CommandResult.Failure<string>("users"), CommandResult.Success("groups"), CommandResult.Failure<string>("roles"));
            Assert.False(merged.IsSuccess);
            // The errors keep argument order, users then roles, and the success in between adds
            // none.
            Assert.Equal(new[] { "users", "roles" }, merged.ValidationResult.Errors.ConvertAll(e => e.ErrorMessage));
        }

        [Fact]
        public void AFailureWithoutValidationResultsKeepsItsMessageAndErrorCode()
        {
            // A null validation results argument still gives a failure, whose message becomes its
            // error text.
            var failed = CommandResult.Failure<string>(null, "PDR Connection is Inactive", 1);
            Assert.True(failed.IsFailure);
            Assert.Null(failed.Result);
            Assert.Equal(1, failed.ErrorCode);
            Assert.Equal("PDR Connection is Inactive", failed.GetValidationResultErrorMessages());
        }

        [Fact]
        public void ConvertIfFailureHandsOutOnlyFailures()
        {
            // On a success, ConvertIfFailure returns false and leaves the out value null.
            Assert.False(CommandResult.Success("x").ConvertIfFailure(out CommandResult<int> none));
            Assert.Null(none);
            Assert.True(CommandResult.Failure<string>(ValidationResults.CreateFromErrors("a", "b"), "c").ConvertIfFailure(out CommandResult<int> failure));
            // The message joins the two validation errors and the extra text with semicolons: a,
            // b, then c.
            Assert.Equal("a; b; c", failure.GetValidationResultErrorMessages());
        }
    }
}
