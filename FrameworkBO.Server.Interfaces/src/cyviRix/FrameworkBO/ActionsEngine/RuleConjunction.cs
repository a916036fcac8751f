/*
 * How rules combine; evaluation treats every rule as And.
 */
namespace cyviRix.FrameworkBO.ActionsEngine
{
    public enum RuleConjunction
    {
        And
    }
}
