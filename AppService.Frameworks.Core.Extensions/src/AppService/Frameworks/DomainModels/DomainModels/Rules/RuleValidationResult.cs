/*
 * An immutable IDomainRuleResult: a validity flag and a message, both fixed at construction.
 */
namespace AppService.Frameworks.DomainModels.DomainModels.Rules
{
    public class RuleValidationResult : IDomainRuleResult
    {
        public RuleValidationResult(bool isValid, string message)
        {
            IsValid = isValid;
            Message = message;
        }

        public bool IsValid { get; }

        public string Message { get; }
    }
}
