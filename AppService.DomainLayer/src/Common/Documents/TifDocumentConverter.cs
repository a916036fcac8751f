using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace AppService.DomainLayer.Common.Documents
{
    /// <summary>
    /// Turns one page of a (multi-page) TIFF into an image of the requested format, scaled to fit the
    /// requested size; a zero width or height keeps the page's own size.
    /// </summary>
    public class TifDocumentConverter : IDocumentConverter
    {
        public IEnumerable<DocumentConverterSourceTypes> SupportedSourceTypes
        {
            get { return new[] { DocumentConverterSourceTypes.Tif }; }
        }

        /// <summary>Pages count from 1; a page past the last gives null.</summary>
        public DocumentPageImage ConvertPageToImage(byte[] documentBytes, int pageNumber, int height, int width, DocumentConverterSourceTypes sourceFormat, ImageFormat requestedFormat)
        {
            using (var stream = new MemoryStream(documentBytes))
            using (var image = Image.FromStream(stream))
            {
                int pageCount = image.GetFrameCount(FrameDimension.Page);
                int page = Math.Max(pageNumber, 1);
                if (page > pageCount)
                {
                    return null;
                }

                image.SelectActiveFrame(FrameDimension.Page, page - 1);
                double scale = width > 0 && height > 0 ? Math.Min((double)width / image.Width, (double)height / image.Height) : 1;
                using (var bitmap = new Bitmap(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))))
                using (var output = new MemoryStream())
                {
                    using (var graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
                    }
                    bitmap.Save(output, requestedFormat);
                    return new DocumentPageImage { ImageBytes = output.ToArray(), PageCount = pageCount, PageNumber = page };
                }
            }
        }
    }
}
