/*
 * Attaches one CodeMapName.RelationshipByCode value to a field, stored readonly at construction.
 * Because AllowMultiple defaults to false, each field can carry only one.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    /// <summary>
    /// This attribute identifies Relationship codes
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class RelationshipCodeAttribute : System.Attribute
    {
        private readonly CodeMapName.RelationshipByCode _code;

        public RelationshipCodeAttribute(CodeMapName.RelationshipByCode code)
        { _code = code; }

        public CodeMapName.RelationshipByCode Code
        { get { return _code; } }
    }
}
