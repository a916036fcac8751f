/*
 * Attaches one CodeMapName.SocialHistoryType value to a field; the constructor stores it readonly
 * and the property returns it unchanged.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    /// <summary>
    /// Specifies a Social History type
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SocialHistoryTypeAttribute : System.Attribute
    {
        private readonly CodeMapName.SocialHistoryType _type;

        public SocialHistoryTypeAttribute(CodeMapName.SocialHistoryType type)
        { _type = type; }

        public CodeMapName.SocialHistoryType SocialHistoryType
        { get { return _type; } }
    }
}
