/*
 * Attaches one CodeMapName.ExtVocabularyType value to a field. The constructor stores it in a
 * readonly field and the property returns it, so it cannot change afterward.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    /// <summary>
    /// Denotes what type an external vocabulary is.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class ExtVocabularyTypeAttribute : System.Attribute
    {
        private readonly CodeMapName.ExtVocabularyType _extVocabularyType;

        public ExtVocabularyTypeAttribute(CodeMapName.ExtVocabularyType extVocabularyType)
        { _extVocabularyType = extVocabularyType; }

        public CodeMapName.ExtVocabularyType ExtVocabularyType
        { get { return _extVocabularyType; } }
    }
}
