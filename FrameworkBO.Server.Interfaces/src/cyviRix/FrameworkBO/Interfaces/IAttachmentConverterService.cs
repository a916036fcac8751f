/*
 * Converts a document's bytes to PDF from DOC or RTF, given its original file name with extension,
 * and returns an IConvertedAttachment.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IAttachmentConverterService
    {
        IConvertedAttachment ConvertDocToPdf(byte[] bytes, string origFileNameWithExtension);
        IConvertedAttachment ConvertRtfToPdf(byte[] bytes, string origFileNameWithExtension);
    }
}
