namespace FrameworkBO.Util.DataFormatters.ContentSourceFormatters
{
    public enum ContentSourceFormatterBase
    {
        AdditionalAttributes,
        DynamicId
    }
}
