/*
 * Attaches one char code to a field, fixed when the attribute is constructed and exposed through
 * Code.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class MaritalStatusCodeAttribute : System.Attribute
    {
        private readonly char _code;

        public MaritalStatusCodeAttribute(char code)
        { _code = code; }

        public char Code
        { get { return _code; } }
    }
}
