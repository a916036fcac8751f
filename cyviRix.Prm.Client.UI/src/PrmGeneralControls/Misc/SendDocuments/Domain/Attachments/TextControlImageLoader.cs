using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    /// <summary>
    /// Puts an image attachment into a text control, one page per image frame (a multi-page TIFF
    /// gives several pages), each picture scaled down to fit the page width, so the control can
    /// save it as PDF.
    /// </summary>
    public class TextControlImageLoader : IDisposable
    {
        private const int TwipsPerInch = 1440;
        // Letter width less one inch of margins.
        private const int MaxWidthTwips = 15 * TwipsPerInch / 2;

        private readonly IPrmTextControl textControl;

        public TextControlImageLoader(IPrmTextControl textControl)
        {
            this.textControl = textControl;
        }

        /// <summary>
        /// Loads the image bytes of the attachment (of the given attachment type, e.g. "tif") as the
        /// text control's whole document.
        /// </summary>
        public void LoadImage(Attachment attachment, byte[] imageBytes, string attachmentType)
        {
            var rtf = new StringBuilder("{\\rtf1\\ansi ");
            using (var stream = new MemoryStream(imageBytes))
            using (Image image = Image.FromStream(stream))
            {
                int frames = 1;
                try
                {
                    frames = image.GetFrameCount(FrameDimension.Page);
                }
                catch (Exception ex) when (ex is ArgumentException || ex is System.Runtime.InteropServices.ExternalException)
                {
                    // Formats without pages hold one frame.
                }

                for (int frame = 0; frame < frames; frame++)
                {
                    if (frames > 1)
                        image.SelectActiveFrame(FrameDimension.Page, frame);
                    if (frame > 0)
                        rtf.Append("\\page ");
                    AppendPicture(rtf, image);
                }
            }
            rtf.Append("}");
            textControl.Load(rtf.ToString(), TXTextControl.StringStreamType.RichTextFormat);
        }

        private static void AppendPicture(StringBuilder rtf, Image image)
        {
            float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96f;
            float dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96f;
            int widthTwips = (int)(image.Width * TwipsPerInch / dpiX);
            int heightTwips = (int)(image.Height * TwipsPerInch / dpiY);
            if (widthTwips > MaxWidthTwips)
            {
                heightTwips = (int)((long)heightTwips * MaxWidthTwips / widthTwips);
                widthTwips = MaxWidthTwips;
            }

            byte[] png;
            using (var bitmap = new Bitmap(image))
            using (var output = new MemoryStream())
            {
                bitmap.Save(output, ImageFormat.Png);
                png = output.ToArray();
            }

            rtf.AppendFormat("{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3} ", image.Width, image.Height, widthTwips, heightTwips);
            foreach (byte b in png)
                rtf.Append(b.ToString("x2"));
            rtf.Append("}");
        }

        public void Dispose()
        {
        }
    }
}
