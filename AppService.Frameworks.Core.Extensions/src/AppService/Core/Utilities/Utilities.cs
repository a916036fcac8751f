using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace AppService.Core.Utilities
{
    /// <summary>
    /// Colors as the web clients take them: "rgba(r,g,b,a)" with the alpha between 0 and 1.
    /// </summary>
    public static class CustomColorConverter
    {
        public static string ConvertFromIntegerToRGBAString(int argb)
        {
            return ToRgba(Color.FromArgb(argb));
        }

        public static string ConvertFromIntegerToRGBAString(int? argb)
        {
            return argb.HasValue ? ConvertFromIntegerToRGBAString(argb.Value) : null;
        }

        /// <summary>
        /// Takes "#RRGGBB", "RRGGBB" or "AARRGGBB" (with or without '#'); anything else gives null.
        /// </summary>
        public static string HexToRGBAString(string hex)
        {
            if (string.IsNullOrWhiteSpace(hex))
            {
                return null;
            }

            var digits = hex.Trim().TrimStart('#');
            if ((digits.Length != 6 && digits.Length != 8) || !uint.TryParse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
            {
                return null;
            }

            if (digits.Length == 6)
            {
                value |= 0xFF000000;
            }

            return ToRgba(Color.FromArgb(unchecked((int)value)));
        }

        private static string ToRgba(Color color)
        {
            return string.Format(CultureInfo.InvariantCulture, "rgba({0},{1},{2},{3})", color.R, color.G, color.B, Math.Round(color.A / 255.0, 2));
        }
    }

    public static class DateUtilities
    {
        /// <summary>
        /// Age in whole years on the given day; a default day means today.
        /// </summary>
        public static int GetAge(DateTime birthDate, DateTime asOf)
        {
            var day = asOf == default(DateTime) ? DateTime.Today : asOf.Date;
            var age = day.Year - birthDate.Year;
            if (birthDate.Date > day.AddYears(-age))
            {
                age--;
            }

            return age;
        }
    }

    public static class FileUtilities
    {
        /// <summary>
        /// A file type as stored: lower case, without a leading dot or surrounding spaces.
        /// </summary>
        public static string FormatFileType(string fileType)
        {
            return fileType?.Trim().TrimStart('.').ToLowerInvariant();
        }
    }

    public static class ImageUtilities
    {
        /// <summary>
        /// Scales the image to fit within width x height, keeping its proportions; the result is
        /// in the source's format, or PNG when that cannot be written.
        /// </summary>
        public static byte[] CreateThumbnail(byte[] imageData, int width, int height)
        {
            if (imageData == null || imageData.Length == 0 || width <= 0 || height <= 0)
            {
                return imageData;
            }

            using (var input = new MemoryStream(imageData))
            using (var image = Image.FromStream(input))
            {
                var scale = Math.Min((double)width / image.Width, (double)height / image.Height);
                var newWidth = Math.Max(1, (int)(image.Width * scale));
                var newHeight = Math.Max(1, (int)(image.Height * scale));
                using (var thumbnail = new Bitmap(newWidth, newHeight))
                {
                    using (var graphics = Graphics.FromImage(thumbnail))
                    {
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.DrawImage(image, 0, 0, newWidth, newHeight);
                    }

                    using (var output = new MemoryStream())
                    {
                        var format = image.RawFormat.Guid == ImageFormat.Jpeg.Guid ? ImageFormat.Jpeg : ImageFormat.Png;
                        thumbnail.Save(output, format);
                        return output.ToArray();
                    }
                }
            }
        }
    }
}
