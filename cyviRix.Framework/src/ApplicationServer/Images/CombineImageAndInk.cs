using System.Drawing;
using System.IO;
using Microsoft.Ink;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.ApplicationServer.Images
{
    /// <summary>
    /// An image attachment with its saved ink strokes drawn over the picture.
    /// </summary>
    public class CombineImageAndInk
    {
        /// <summary>
        /// The picture with the ink on it. The ink was laid over the picture shown at screenDpi, so it is
        /// scaled from that resolution to the picture's own; 0 (no screen known) draws it unscaled.
        /// </summary>
        public Image Combine(Attachment attachment, float screenDpi)
        {
            Image combined;
            using (var stream = new MemoryStream(attachment.RawAttachment.AttachmentContent))
            using (var picture = Image.FromStream(stream))
            {
                combined = new Bitmap(picture);
            }

            var ink = new Ink();
            ink.Load(attachment.RawAttachment.InkImage);
            using (Graphics g = Graphics.FromImage(combined))
            {
                var renderer = new Renderer();
                if (screenDpi > 0)
                    renderer.Scale(screenDpi / g.DpiX, screenDpi / g.DpiY);
                renderer.Draw(g, ink.Strokes);
            }
            return combined;
        }
    }
}
