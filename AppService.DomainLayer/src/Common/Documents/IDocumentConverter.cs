using System.Collections.Generic;
using System.Drawing.Imaging;

namespace AppService.DomainLayer.Common.Documents
{
    /// <summary>
    /// An interface to provide access to convert supported documents to certain image formats
    /// </summary>
    public interface IDocumentConverter
    {
        /// <summary>
        /// Gets the supported source document types of the converter
        /// </summary>
        IEnumerable<DocumentConverterSourceTypes> SupportedSourceTypes { get; }

        /// <summary>
        /// Converts the document into the requested image format
        /// </summary>
        /// <param name="documentBytes">The binary representation of the document to convert</param>
        /// <param name="pageNumber">The page number of the document to convert </param>
        /// <param name="sourceFormat">The source format of the document </param>
        /// <param name="requestedFormat">The Image Format of the resulting converted document</param>
        /// <param name="width">The width of the resulting converted document</param>
        /// <param name="height">The height of the resulting converted document</param>
        /// <returns>A DocumentPageImage object containing the result of the document conversion in a byte stream</returns>
        DocumentPageImage ConvertPageToImage(byte[] documentBytes, int pageNumber, int height, int width, DocumentConverterSourceTypes sourceFormat, ImageFormat requestedFormat);
    }

    /// <summary>
    /// Unspecified is 0, the default for an unset value, so it is not a real format.
    /// </summary>
    public enum DocumentConverterSourceTypes
    {
        Unspecified = 0,
        Pdf = 1,
        Rtf = 2,
        Doc = 3,
        Docx = 4,
        Tif = 5
    }
}
