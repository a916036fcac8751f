/*
 * Tags a field with a single char code that is set once in the constructor and read through Code.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class ImmunizationRegistryStatusCodeAttribute : System.Attribute
    {
        private readonly char _code;

        public ImmunizationRegistryStatusCodeAttribute(char code)
        { _code = code; }

        public char Code
        { get { return _code; } }
    }
}
