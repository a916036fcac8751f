/*
 * Attaches one CodeMapName.ExternalIdentifierType value to a field, at most once per field because
 * AllowMultiple keeps its default. The value is fixed at construction and only read back.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    /// <summary>
    /// Denotes what type an external identifier is.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class ExternalIdentifierTypeAttribute : System.Attribute
    {
        private readonly CodeMapName.ExternalIdentifierType _extIdentifierType;

        public ExternalIdentifierTypeAttribute(CodeMapName.ExternalIdentifierType extIdentifierType)
        { _extIdentifierType = extIdentifierType; }

        public CodeMapName.ExternalIdentifierType ExternalIdentifierType
        { get { return _extIdentifierType; } }
    }
}
