using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Leadtools;
using Leadtools.Codecs;

namespace cyviRix.FrameworkBO.Util.ClincalDocument
{
    /// <summary>
    /// Turns base64 image documents into base64 JPEG for display.
    /// </summary>
    public static class DocumentConversionUtil
    {
        /// <summary>
        /// Any image format System.Drawing reads (TIFF, PNG, BMP); a multi-page TIFF gives its first page.
        /// </summary>
        public static string TiffToJpeg(string base64Image)
        {
            using (var input = new MemoryStream(Convert.FromBase64String(base64Image)))
            using (var image = Image.FromStream(input))
            using (var output = new MemoryStream())
            {
                image.Save(output, ImageFormat.Jpeg);
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// A DICOM image, read by the LEADTOOLS codecs (their DICOM codec), as JPEG.
        /// </summary>
        public static string DicomToJpeg(string base64Image)
        {
            using (var codecs = new RasterCodecs())
            using (var image = codecs.Load(new MemoryStream(Convert.FromBase64String(base64Image))))
            using (var output = new MemoryStream())
            {
                codecs.Save(image, output, RasterImageFormat.Jpeg, 24);
                return Convert.ToBase64String(output.ToArray());
            }
        }
    }
}
