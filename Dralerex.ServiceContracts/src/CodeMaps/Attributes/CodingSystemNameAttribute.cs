/*
 * Tags a field with a CodingSystemName value. AllowMultiple lets one field carry several, each
 * read back through its own property.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = true)]
    public sealed class CodingSystemNameAttribute : System.Attribute
    {
        private readonly CodingSystemName _name;

        public CodingSystemNameAttribute(CodingSystemName name)
        { _name = name; }

        public CodingSystemName CodingSystemName
        { get { return _name; } }
    }
}
