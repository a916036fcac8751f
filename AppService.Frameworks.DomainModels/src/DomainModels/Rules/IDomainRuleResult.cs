/*
 * Outcome of a domain rule: a validity flag and a message.
 */
namespace AppService.Frameworks.DomainModels.DomainModels.Rules
{
    public interface IDomainRuleResult
    {
        bool IsValid { get; }
        string Message { get; }
    }
}
