namespace FrameworkBO.Util.DataFormatters.ContentSourceFormatters
{
    /// <summary>Names of the attributes every content-source field setting may carry.</summary>
    public abstract class ContentSourceFormatterBase
    {
        public const string AdditionalAttributes = "AdditionalAttributes";
        public const string DynamicId = "DynamicId";
    }
}
