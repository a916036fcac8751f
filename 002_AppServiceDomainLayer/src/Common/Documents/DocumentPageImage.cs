using System.Drawing.Imaging;

namespace AppService.DomainLayer.Common.Documents
{
    /// <summary>
    /// One page of a converted document, as image bytes in the requested format.
    /// </summary>
    public class DocumentPageImage
    {
        public byte[] Image { get; set; }

        public ImageFormat Format { get; set; }
    }
}
