/*
 * Lists the comparison operators a widget filter condition can apply between a field and its
 * values.
 */
namespace AppService.Core.Models.Widgets.V1
{
    public enum Operator
    {
        BeginsWith,
        Contains,
        EndsWith,
        Equal,
        EqualsTo,
        Greater,
        GreaterOrEqual,
        GreaterThan,
        In,
        InRange,
        Less,
        LessOrEqual,
        LessThan,
        NotEqual,
        NotEqualTo,
        NotIn
    }
}
