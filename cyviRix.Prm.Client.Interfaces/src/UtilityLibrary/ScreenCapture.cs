using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>Pictures of the application's own windows (drawn by the control, so no screen access is needed).</summary>
    public class ScreenCapture
    {
        /// <summary>
        /// The window of the handle as a picture in the format (JPEG at the quality, 0-100), without the
        /// margin left and top of it; colorDepth is the number of levels per colour kept (255: all).
        /// </summary>
        public Image CaptureWindowToImage(IntPtr hWnd, ImageFormat format, int colorDepth, int quality, int marginLeft, int marginTop)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                throw new ArgumentException("No window of this application has the handle " + hWnd + ".", nameof(hWnd));
            using (Bitmap whole = new Bitmap(Math.Max(control.Width, 1), Math.Max(control.Height, 1)))
            {
                control.DrawToBitmap(whole, new Rectangle(0, 0, whole.Width, whole.Height));
                Rectangle area = new Rectangle(Math.Min(marginLeft, whole.Width - 1), Math.Min(marginTop, whole.Height - 1),
                    Math.Max(whole.Width - marginLeft, 1), Math.Max(whole.Height - marginTop, 1));
                using (Bitmap cropped = whole.Clone(area, PixelFormat.Format24bppRgb))
                {
                    MemoryStream stream = new MemoryStream();
                    ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == format.Guid);
                    if (codec != null && format.Guid == ImageFormat.Jpeg.Guid)
                    {
                        EncoderParameters parameters = new EncoderParameters(2);
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(0, Math.Min(quality, 100)));
                        parameters.Param[1] = new EncoderParameter(System.Drawing.Imaging.Encoder.ColorDepth, (long)(colorDepth >= 255 ? 24 : 8));
                        cropped.Save(stream, codec, parameters);
                    }
                    else
                    {
                        cropped.Save(stream, format);
                    }
                    stream.Position = 0;
                    return Image.FromStream(stream);
                }
            }
        }
    }
}
