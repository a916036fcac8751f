namespace cyviRix.FrameworkBO.PDFAttachment
{
    /// <summary>
    /// The base of the factories that hand out a PDF utility (IPdfUtil) on a licensed PDF engine.
    /// </summary>
    public abstract class PdfUtilFactoryBase
    {
    }
}
