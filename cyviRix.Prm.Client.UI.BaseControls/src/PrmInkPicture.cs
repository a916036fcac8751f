/*
 * An ink-capable picture control that can turn its background image into JPEG bytes and rebuild it
 * from bytes. It releases its Ink and Image together with itself, so the control owns whatever
 * image it holds when disposed. Setting ImageContext always disposes the previous image; SetImage
 * does so only when asked.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using log4net;
using Microsoft.Ink;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmInkPicture : InkPicture
    {

        public PrmInkPicture()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Ink != null) {
                    Ink.Dispose();
                }
                if (Image != null) {
                    Image.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        [Browsable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] ImageContext
        {
            get
            {
                if (this.Image == null)
                {
                    return null;
                }
                // A temporary copy is encoded and then disposed, which leaves the displayed Image
                // untouched.
                using (Bitmap bmp = new Bitmap(this.Image))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        // GetBuffer hands back the stream's internal buffer, whose length is the
                        // stream's capacity rather than the number of bytes written.
                        return ms.GetBuffer();
                    }
                }
            }
            set
            {
                // The old image is disposed before it is replaced, even when the new value is
                // null.
                if (this.Image != null)
                {
                    this.Image.Dispose();
                }
                if (value == null)
                {
                    this.Image = null;
                }
                else
                {
                    using (MemoryStream ms = new MemoryStream(value))
                    {
                        this.Image = new Bitmap(ms);
                    }
                }
            }
        }
        /// <summary>
        /// Pass dispose as true only when this control owns the current image; with the default
        /// false, the caller keeps ownership of the old image.
        /// </summary>
        public void SetImage(Image image, bool dispose = false)
        {
            if (dispose) { this.Image?.Dispose(); }
            this.Image = image;
        }
    }
}
