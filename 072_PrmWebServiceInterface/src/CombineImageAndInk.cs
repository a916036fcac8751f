using System.Drawing;
using System.IO;
using Microsoft.Ink;
using cyviRix.Prm.BusinessObject;

namespace PrmWebServiceInterface
{
    /// <summary>
    /// An image attachment with its saved ink strokes drawn over the picture.
    /// </summary>
    public class CombineImageAndInk
    {
        /// <summary>
        /// The picture with the ink on it, turned by rotationAngle degrees in quarter turns (0: as stored).
        /// </summary>
        public Image Combine(Attachment attachment, float rotationAngle)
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
                new Renderer().Draw(g, ink.Strokes);
            }

            // The picture turns in quarter turns, clockwise.
            switch ((((int)rotationAngle / 90) % 4 + 4) % 4)
            {
                case 1: combined.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case 2: combined.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                case 3: combined.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
            }
            return combined;
        }
    }
}
