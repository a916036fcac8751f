/*
 * Whether a control rule tests for a match or for its absence.
 */
namespace cyviRix.FrameworkBO.ActionsEngine
{
    public enum RuleOperator
    {
        Equals,
        NotEquals
    }
}
