/*
 * Tags a field with one CodeMapName.SocialHistoryCategory value that is fixed at construction and
 * exposed read-only, so reflection over a field yields at most one category.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    /// <summary>
    /// Specifies a Social History category
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SocialHistoryCategoryAttribute : System.Attribute
    {
        private readonly CodeMapName.SocialHistoryCategory _category;

        public SocialHistoryCategoryAttribute(CodeMapName.SocialHistoryCategory category)
        { _category = category; }

        public CodeMapName.SocialHistoryCategory SocialHistoryCategory
        { get { return _category; } }
    }
}
