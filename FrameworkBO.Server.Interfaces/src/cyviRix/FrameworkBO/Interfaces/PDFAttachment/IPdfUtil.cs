/*
 * Declares Foxit PDF helpers: loading a document from bytes or from a path with a password, saving
 * it to bytes with save flags, waiting on a progressive operation with a description, and counting
 * pages.
 */
using foxit.common;
using foxit.pdf;

namespace cyviRix.FrameworkBO.Interfaces.PDFAttachment
{
    public interface IPdfUtil
    {
        PDFDoc Load(byte[] byte_buffer, byte[] password);
        PDFDoc Load(string path, byte[] password);
        byte[] SaveToBytes(PDFDoc doc, PDFDoc.SaveFlags saveFlags);
        void WaitForProgressive(Progressive progressive, string description);
        int GetPageCount(byte[] byte_buffer, byte[] password);
    }
}
