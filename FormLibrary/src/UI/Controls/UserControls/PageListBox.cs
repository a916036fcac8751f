/*
 * Shows page images as a vertical strip of thumbnails, one row per item, each with its 1-based
 * page number under it. Because the list is owner-drawn with variable row heights, OnMeasureItem
 * sizes each row from its image's height and OnDrawItem scales the image down to fit that row and
 * its current width. A selected row whose item is an image gets a thick frame in SelectedColor
 * around its thumbnail, and the control repaints whenever the selection or this colour changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormLibrary.UI.Controls.UserControls
{
    /// <summary>
    /// Vertical list of page thumbnails (the items are images). Each row shows the thumbnail
    /// centred with its page number; the selected row is framed in SelectedColor.
    /// </summary>
    public class PageListBox : ListBox
    {
        /// <summary>
        /// Gap in pixels above the thumbnail and, in OnDrawItem, on its left and right.
        /// </summary>
        private const int RowPadding = 10;
        /// <summary>
        /// Pixel strip kept at the bottom of each row for the page number.
        /// </summary>
        private const int NumberHeight = 16;
        private Color _SelectedColor = Color.DarkBlue;

        public PageListBox()
        {
            // Variable mode makes the ListBox ask OnMeasureItem for each row's height instead of
            // using one ItemHeight.
            DrawMode = DrawMode.OwnerDrawVariable;
            // Lets the control keep any height rather than snapping to a whole number of rows,
            // which matters when rows differ in height.
            IntegralHeight = false;
            BorderStyle = BorderStyle.None;
            // ResizeRedraw is needed because thumbnails are centred and scaled on the row width,
            // so a width change alters every row's drawing.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color SelectedColor
        {
            get { return _SelectedColor; }
            set
            {
                _SelectedColor = value;
                // Repaints so the frame of the selected row takes the new colour at once.
                Invalidate();
            }
        }

        /// <summary>Index of the row under a client point, -1 over empty space.</summary>
        public int GetItemAtPoint(Point pt)
        {
            // Tests each row in index order and returns the first whose rectangle holds the point.
            for (int i = 0; i < Items.Count; i++)
            {
                if (GetItemRectangle(i).Contains(pt))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // An out-of-range index or an item that is not an Image is measured as a 40-pixel
            // placeholder.
            Image image = e.Index >= 0 && e.Index < Items.Count ? Items[e.Index] as Image : null;
            // Example: a 100-pixel-high image gives 100 + 20 + 16 = 136; a 300-pixel one gives
            // 336, which the cap below cuts to 255.
            int height = (image != null ? image.Height : 40) + RowPadding * 2 + NumberHeight;
            // A ListBox row can be at most 255 pixels high.
            e.ItemHeight = Math.Min(255, height);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // The background is filled first for every row, so an out-of-range index still clears
            // its area.
            using (Brush back = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            Rectangle row = e.Bounds;
            Image image = Items[e.Index] as Image;
            Rectangle imageRect = Rectangle.Empty;
            if (image != null)
            {
                // Room left for the image. For a capped 255-pixel row this is 255 - 20 - 16 = 219.
                int maxHeight = row.Height - RowPadding * 2 - NumberHeight;
                // Fits the image inside both limits without ever enlarging it. Example: a 200x300
                // image in a 200-wide, 255-high row gives min(1, 180/200 = 0.9, 219/300 = 0.73) =
                // 0.73.
                float scale = Math.Min(1f, Math.Min((float)(row.Width - RowPadding * 2) / image.Width, (float)maxHeight / image.Height));
                // At least 1 pixel each way, so a tiny scale still leaves a drawable rectangle.
                // The example yields 146x219.
                int w = Math.Max(1, (int)(image.Width * scale));
                int h = Math.Max(1, (int)(image.Height * scale));
                // Centred horizontally: (200 - 146) / 2 = 27 pixels from the row's left, and
                // RowPadding below its top.
                imageRect = new Rectangle(row.X + (row.Width - w) / 2, row.Y + RowPadding, w, h);
                e.Graphics.DrawImage(image, imageRect);
                e.Graphics.DrawRectangle(Pens.Black, imageRect);
            }
            // The frame needs the thumbnail rectangle, so a selected row without an image gets no
            // frame.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && imageRect != Rectangle.Empty)
            {
                Rectangle frame = imageRect;
                // Grows the frame 3 pixels on each side so the 3-pixel pen sits around the
                // thumbnail's black border, not over it.
                frame.Inflate(3, 3);
                using (Pen pen = new Pen(_SelectedColor, 3))
                {
                    e.Graphics.DrawRectangle(pen, frame);
                }
            }
            string number = (e.Index + 1).ToString();
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            using (Brush fore = new SolidBrush(ForeColor))
            {
                // The number is drawn in a box NumberHeight tall that ends 2 pixels above the
                // row's bottom, centred across the full row width.
                e.Graphics.DrawString(number, Font, fore, new RectangleF(row.X, row.Bottom - NumberHeight - 2, row.Width, NumberHeight), format);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Repaints the whole list after the selection moves, so the frame is redrawn on the
            // new row and cleared from the old one.
            Invalidate();
        }
    }
}
