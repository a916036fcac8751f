/*
 * Extracts ink strokes from an RTF string and renders them as a base64 JPEG. If the RTF names a
 * graphic note found in the ListGraphicNote table, the ink is drawn over a copy of that picture,
 * which is scaled down to 1250 pixels wide when it is wider. Otherwise the ink is drawn on a white
 * canvas sized from the strokes' bounding box. Returns null when the RTF holds no ink.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.Ink;
using Neo.Core;
using cyviRix.Framework.RTF;
using cyviRix.Prm.BusinessObject;

namespace AppService.PrmUtilities.Rtf
{
    public static class RtfUtilities
    {
        /// <summary>
        /// The object context is used only to look up the background graphic by the document type
        /// the RTF yields.
        /// </summary>
        public static string GetInkImageBase64FromRtf(string rtf, ObjectContext oc)
        {
            byte[] inkdata = null;
            Guid doctype = Guid.Empty;
            string mimetype = null;
            var bitmapSize = Size.Empty;

            if (!RTF.GetInkFromRtf(rtf, ref inkdata, ref doctype, ref bitmapSize, ref mimetype) || inkdata == null)
            {
                return null; // No Ink or graphic notes found
            }

            var ink = new Ink();
            ink.Load(inkdata);

            Image image;
            var topGraphic = oc.GetObjectFromTable<ListGraphicNote>(doctype);
            if (topGraphic != null)
            {
                using (var ms = new MemoryStream(topGraphic.AttachmentContent))
                {
                    using (var source = new Bitmap(ms))
                    {
                        // The pixels are copied into a new Bitmap because a Bitmap created from a
                        // stream needs that stream kept open for its lifetime. The resolution is
                        // carried over explicitly.
                        var copy = new Bitmap(source);
                        copy.SetResolution(source.HorizontalResolution, source.VerticalResolution);
                        image = copy;
                    }
                    // Computed from the original width before the ink is drawn. For example, a
                    // 2500x1600 graphic gives 0.5 and ends as 1250x800, while a 1000-pixel-wide
                    // graphic keeps a factor of 1.
                    var zoomFactor = image.Width > 1250 ? 1250f/ image.Width : 1;

                    // Ink is drawn at full size, and the finished image is scaled afterwards, so
                    // the strokes shrink with the background.
                    image = DrawInkOntoImage(image, ink.Strokes);

                    if (zoomFactor != 1)
                    {
                        var scaledWidth = Convert.ToInt32(image.Width*zoomFactor);
                        var scaledHeight = Convert.ToInt32(image.Height * zoomFactor);

                        var newBitmap = new Bitmap(scaledWidth, scaledHeight);
                        using (var graphics = Graphics.FromImage(newBitmap))
                        {
                            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            graphics.DrawImage(image, new Rectangle(0, 0, scaledWidth, scaledHeight), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
                        }
                        // The unscaled bitmap is released once the scaled copy replaces it.
                        image.Dispose();
                        image = newBitmap;
                    }
                }
            }
            else
            {
                // Just Ink
                var boundingBox = GetBoundingBox(CreateColorBitmap(Color.White, 1, 1), ink.Strokes);
                // The 1x1 bitmap only supplies a Graphics for the ink-to-pixel conversion. The
                // canvas spans from 0,0 to the strokes' far corner, so the strokes keep their own
                // positions on it.
                image = DrawInkOntoImage(CreateColorBitmap(Color.White, boundingBox.Width, boundingBox.Height), ink.Strokes);
            }

            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                // Whatever path produced the image, it is encoded as JPEG.
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                bytes = stream.ToArray();
            }
            image.Dispose();

            return Convert.ToBase64String(bytes);
        }

        private static Bitmap CreateColorBitmap(Color color, int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(new SolidBrush(color), 0, 0, width, height);
            }
            return bitmap;
        }

        /// <summary>
        /// Converts the ink-space corners of the strokes' box to pixels. The Rectangle receives the
        /// far corner as its width and height. For example, strokes spanning pixels (10,20) to
        /// (110,70) give width 110 and height 70.
        /// </summary>
        static Rectangle GetBoundingBox(Image image, Strokes strokes)
        {
            var points = new Point[2];
            var bbox = strokes.GetBoundingBox();
            points[0] = new Point(bbox.X, bbox.Y);
            points[1] = new Point(bbox.X + bbox.Width, bbox.Y + bbox.Height);

            using (var graphics = Graphics.FromImage(image))
            {
                var renderer = new Renderer();
                renderer.InkSpaceToPixel(graphics, ref points); // convert points in Ink space to points on the specified Graphics object
            }
            return new Rectangle(points[0].X, points[0].Y, points[1].X, points[1].Y);
        }

        /// <summary>
        /// Draws onto the passed image in place and returns that same instance. Every call here
        /// leaves zoomFactor at 1.
        /// </summary>
        private static Image DrawInkOntoImage(Image image, Strokes strokes, float zoomFactor = 1f)
        {
            using (var graphics = Graphics.FromImage(image))
            {
                var renderer = new Renderer();
                renderer.Scale(zoomFactor, zoomFactor);
                renderer.Draw(graphics, strokes);
            }
            return image;
        }
    }
}
