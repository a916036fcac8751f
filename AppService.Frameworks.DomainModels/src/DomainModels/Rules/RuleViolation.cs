/*
 * Rule result whose constructor passes false and the given message to its base.
 */
namespace AppService.Frameworks.DomainModels.DomainModels.Rules
{
    public class RuleViolation : RuleValidationResult, IDomainRuleResult
    {
        public RuleViolation(string message): base(false, message)
        {
        }
    }
}
