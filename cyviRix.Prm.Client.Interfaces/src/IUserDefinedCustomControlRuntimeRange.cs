/*
 * Exposes a two-part range as read-only strings: each part has a relational operator and a value,
 * each with a ref name, and a conditional operator with its own ref name is declared between the
 * two parts.
 */
namespace cyviRix.Prm.Client.Interfaces
{
   public interface IUserDefinedCustomControlRuntimeRange
    {
        string RelationalOperator1RefName { get; }
        string RelationOperator1Value { get; }
        string Value1RefName { get; }
        string Value1 { get; }
        string ConditionalOperator1RefName { get; }
        string ConditionalOperator1Value { get; }
        string RelationalOperator2RefName { get; }
        string RelationOperator2Value { get; }
        string Value2RefName { get; }
        string Value2 { get; }
    }
}
