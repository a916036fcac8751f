using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace FrameworkBO.Util
{
    /// <summary>
    /// Image helpers of the web API: the thumbnail stored with an uploaded picture.
    /// </summary>
    public static class MobileAccess
    {
        private const int ThumbnailSize = 120;

        /// <summary>A copy of the image no larger than 120 pixels on its long side.</summary>
        public static Image CreateThumbnail(byte[] imageBytes)
        {
            using (var stream = new MemoryStream(imageBytes))
            using (var image = Image.FromStream(stream))
            {
                double scale = Math.Min(1.0, (double)ThumbnailSize / Math.Max(image.Width, image.Height));
                var thumbnail = new Bitmap(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
                using (var graphics = Graphics.FromImage(thumbnail))
                    graphics.DrawImage(image, 0, 0, thumbnail.Width, thumbnail.Height);
                return thumbnail;
            }
        }

        public static byte[] ImageToJpgBytes(Image image, bool dispose)
        {
            if (image == null)
                return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Jpeg);
                if (dispose)
                    image.Dispose();
                return stream.ToArray();
            }
        }
    }
}
