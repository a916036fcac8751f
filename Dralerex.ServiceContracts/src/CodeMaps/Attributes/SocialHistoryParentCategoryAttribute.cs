/*
 * Tags a field with one CodeMapName.SocialHistoryParentCategory value. Because this is a separate
 * attribute type from SocialHistoryCategoryAttribute, both can sit on the same field, each limited
 * to one instance.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    /// <summary>
    /// This attribute is used for categorizing Social History
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SocialHistoryParentCategoryAttribute : System.Attribute
    {
        private readonly CodeMapName.SocialHistoryParentCategory _parentCategory;

        public SocialHistoryParentCategoryAttribute(CodeMapName.SocialHistoryParentCategory parentCategory)
        { _parentCategory = parentCategory; }

        public CodeMapName.SocialHistoryParentCategory SocialHistoryParentCategory
        { get { return _parentCategory; } }
    }
}
