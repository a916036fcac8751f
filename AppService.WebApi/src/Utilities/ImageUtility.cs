/*
 * Produces image HTTP responses and three fallback pictures drawn in code: a male person
 * silhouette, a female one and a file icon, each a 96-pixel square PNG. Each picture is drawn on
 * first request through Lazy, and the same byte array is returned afterwards. Image responses
 * reuse AttachmentUtility's header logic.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Http;
using AppService.Core.Models.Images;

namespace AppService.WebApi.Utilities
{
    /// <summary>
    /// Image responses and the default pictures shown where a person or file has none.
    /// </summary>
    public static class ImageUtility
    {
        private const int DefaultSize = 96;

        /// <summary>
        /// Lazy's default thread-safe mode runs each drawing at most once, even when first requests
        /// arrive concurrently.
        /// </summary>
        private static readonly Lazy<byte[]> _maleThumbnail = new Lazy<byte[]>(() => DrawPerson(Color.FromArgb(86, 130, 190)));
        private static readonly Lazy<byte[]> _femaleThumbnail = new Lazy<byte[]>(() => DrawPerson(Color.FromArgb(196, 96, 140)));
        private static readonly Lazy<byte[]> _fileIconThumbnail = new Lazy<byte[]>(DrawFileIcon);

        public static byte[] GetMaleThumbnail() => _maleThumbnail.Value;

        public static byte[] GetFemaleThumbnail() => _femaleThumbnail.Value;

        public static byte[] GetFileIconThumbnail() => _fileIconThumbnail.Value;

        /// <summary>
        /// No image data gives 204 No Content.
        /// </summary>
        public static HttpResponseMessage GetHttpResponseFromImage(HttpRequestMessage request, ImageDataDto image)
        {
            if (image?.Data == null || image.Data.Length == 0)
            {
                return request.CreateResponse(HttpStatusCode.NoContent);
            }

            // Path.GetExtension keeps the dot, as in ".png", and GetHttpResponse strips it. A
            // FileName with no extension gets no suffix and so a generic content type.
            var fileName = string.IsNullOrEmpty(image.FileName) ? "image.png" : image.FileName;
            return AttachmentUtility.GetHttpResponse(request, image.Data, fileName, Path.GetExtension(fileName));
        }

        private static byte[] DrawPerson(Color color)
        {
            return Draw(g =>
            {
                using (var brush = new SolidBrush(color))
                {
                    // At 96 pixels the head is a 38.4-pixel circle at (28.8, 11.52). The body
                    // ellipse starts at y 55.68 and is 67.2 high, so it would reach 122.88 and is
                    // cut off by the bitmap's lower edge.
                    g.FillEllipse(brush, DefaultSize * 0.3f, DefaultSize * 0.12f, DefaultSize * 0.4f, DefaultSize * 0.4f);
                    g.FillEllipse(brush, DefaultSize * 0.12f, DefaultSize * 0.58f, DefaultSize * 0.76f, DefaultSize * 0.7f);
                }
            });
        }

        private static byte[] DrawFileIcon()
        {
            return Draw(g =>
            {
                // The page spans 19.2 to 76.8 across and 9.6 to 86.4 down, with its top-right
                // corner cut by 17.28 pixels. The lines drawn after the outline mark that fold.
                float left = DefaultSize * 0.2f, top = DefaultSize * 0.1f, right = DefaultSize * 0.8f, bottom = DefaultSize * 0.9f, fold = DefaultSize * 0.18f;
                var page = new[] { new PointF(left, top), new PointF(right - fold, top), new PointF(right, top + fold), new PointF(right, bottom), new PointF(left, bottom) };
                using (var pen = new Pen(Color.DimGray, 3))
                {
                    g.FillPolygon(Brushes.White, page);
                    g.DrawPolygon(pen, page);
                    g.DrawLines(pen, new[] { new PointF(right - fold, top), new PointF(right - fold, top + fold), new PointF(right, top + fold) });
                }
            });
        }

        private static byte[] Draw(Action<Graphics> paint)
        {
            using (var bitmap = new Bitmap(DefaultSize, DefaultSize))
            {
                // The Graphics is disposed before the bitmap is saved, so all drawing is finished
                // when the PNG is encoded.
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.Clear(Color.FromArgb(230, 230, 230));
                    paint(g);
                }

                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
