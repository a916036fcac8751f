/*
 * Tags a field with one CodeMapName.StateAbbrToTableKey value, read back through Code; only fields
 * may carry it, once each.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class StateAbbreviationAttribute : System.Attribute
    {
        private readonly CodeMapName.StateAbbrToTableKey _code;

        public StateAbbreviationAttribute(CodeMapName.StateAbbrToTableKey code)
        { _code = code; }

        public CodeMapName.StateAbbrToTableKey Code
        { get { return _code; } }
    }
}
