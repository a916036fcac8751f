/*
 * Supplies an owner-drawn tooltip that shows an optional bold title above an optional message. The
 * Popup handler measures both strings to size the window, and the Draw handler then paints them at
 * the same offsets. Both handlers use a 10-point bold font in the associated control's font family
 * for the title, so measured and drawn sizes agree. When both strings are empty, the popup is
 * cancelled.
 */
namespace FormLibrary.Creator.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    internal class CreatorToolTip : ToolTip
    {
        private const float TITLEHEIGHT = 10f;
        private string _Title;
        private string _Message;

        public CreatorToolTip()
        {
            // Without OwnerDraw the ToolTip paints its own text, and the Draw handler wired below
            // would never run.
            base.OwnerDraw = true;
            base.Draw += new DrawToolTipEventHandler(this.CreatorToolTip_Draw);
            base.Popup += new PopupEventHandler(this.CreatorToolTip_Popup);
        }

        public void CreatorToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Graphics graphics = e.Graphics;
            e.DrawBackground();
            // Tracks the vertical offset. It stays 0 when there is no title, so the message then
            // starts at the top.
            float num = 0f;
            if (!string.IsNullOrEmpty(this._Title))
            {
                // The font is rebuilt and disposed on each paint. It must match the font used in
                // the Popup handler, or the text would not fit the measured size.
                using (Font font = new Font(e.AssociatedControl.Font.FontFamily, 10f, FontStyle.Bold))
                {
                    graphics.DrawString(this._Title, font, Brushes.Black, new PointF(0f, 0f));
                    num += graphics.MeasureString(this._Title, font).Height;
                }
            }
            if (!string.IsNullOrEmpty(this._Message))
            {
                graphics.DrawString(this._Message, e.AssociatedControl.Font, Brushes.Black, new PointF(0f, num));
            }
        }

        public void CreatorToolTip_Popup(object sender, PopupEventArgs e)
        {
            // Cancelling when both strings are empty stops an empty box from appearing. The size
            // set below is then 0 by 0.
            e.Cancel = string.IsNullOrEmpty(this._Title) && string.IsNullOrEmpty(this._Message);
            float num = 0f;
            float num2 = 0f;
            if (!e.Cancel)
            {
                using (Graphics graphics = Graphics.FromHwnd(e.AssociatedWindow.Handle))
                {
                    if (!string.IsNullOrEmpty(this._Title))
                    {
                        using (Font font = new Font(e.AssociatedControl.Font.FontFamily, 10f, FontStyle.Bold))
                        {
                            SizeF ef2 = graphics.MeasureString(this._Title, font);
                            // Heights stack: for example, a title 16 high and a message 14 high
                            // give a tooltip 30 high.
                            num += ef2.Height;
                            num2 += ef2.Width;
                        }
                    }
                    if (!string.IsNullOrEmpty(this._Message))
                    {
                        SizeF ef = graphics.MeasureString(this._Message, e.AssociatedControl.Font);
                        num += ef.Height;
                        num2 += ef.Width;
                    }
                }
            }
            // Fractional sizes are truncated toward zero by the int casts.
            e.ToolTipSize = new Size((int) num2, (int) num);
        }

        /// <summary>
        /// Changing this property does not repaint an open tooltip. The new text is used on the
        /// next popup.
        /// </summary>
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this._Message = value;
            }
        }

        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }
    }
}
