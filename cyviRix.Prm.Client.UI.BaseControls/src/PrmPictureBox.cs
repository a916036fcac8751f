using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// PictureBox that shows a tool tip and takes its image as stored bytes (a photo or signature attachment).
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class PrmPictureBox : PictureBox
    {
        private readonly ToolTip toolTip = new ToolTip();

        [DefaultValue("")]
        public string ToolTipText
        {
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, value); }
        }

        /// <summary>
        /// The image as the bytes of an image file; null clears it. The previous image is disposed.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] ImageContext
        {
            set
            {
                Image old = Image;
                if (value == null || value.Length == 0)
                    Image = null;
                else
                    using (MemoryStream ms = new MemoryStream(value))
                    using (Image read = Image.FromStream(ms))
                        Image = new Bitmap(read);
                old?.Dispose();
            }
        }

        /// <summary>
        /// Pass dispose = true only when the current image is not shared.
        /// </summary>
        public void SetImage(Image image, bool dispose = false)
        {
            if (dispose) { Image?.Dispose(); }
            Image = image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
