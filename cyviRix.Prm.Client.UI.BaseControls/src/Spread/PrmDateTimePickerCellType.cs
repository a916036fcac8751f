/*
 * Date and time cell type for the spreadsheet grid, built directly on the grid's cell interfaces
 * rather than on a base cell type. Editing goes through one DateTimePicker shown as a spinner with
 * a month/day/year and 12-hour time format. GetEditorControl styles it from the cell appearance,
 * SetEditorValue writes the value as text and GetEditorValue reads back its DateTime. PaintCell
 * picks colours for selected and locked cells, formats the value with ToString, measures it
 * through GetTextRectangle and draws it in one of five text orientations. CancelEditing and
 * StopEditing only raise EditingCanceled and EditingStopped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Globalization;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    public class PrmDateTimePickerCellType : ICellType, IEditor, IRenderer, IFormatter
    {
        /// <summary>
        /// The one editor shared by every cell of this type; each edit reuses it.
        /// </summary>
        internal DateTimePicker editBox;
        private float UIDpiX;

        public PrmDateTimePickerCellType()
        {
            editBox = new DateTimePicker();
            editBox.Format = DateTimePickerFormat.Custom;
            editBox.CustomFormat = "MM/dd/yyyy hh:mm tt";
            editBox.ShowUpDown = true;
            editBox.TextChanged += new EventHandler(editBox_TextChanged);
            using (Graphics graphics = editBox.CreateGraphics())
            {
                UIDpiX = graphics.DpiX;
            }
        }

        /// <summary>
        /// Raised by CancelEditing through FireEditingCanceled; with no handler attached nothing
        /// happens.
        /// </summary>
        public event EventHandler EditingCanceled;
        protected virtual void FireEditingCanceled()
        {
            if (EditingCanceled != null)
                EditingCanceled(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raised by StopEditing through FireEditingStopped.
        /// </summary>
        public event EventHandler EditingStopped;
        private void editBox_TextChanged(object sender, EventArgs e)
        {

        }

        protected virtual void FireEditingStopped()
        {
            if (EditingStopped != null)
                EditingStopped(this, EventArgs.Empty);
        }

        /// <summary>
        /// Every value is accepted, whatever its type.
        /// </summary>
        public bool IsValid(object value)
        {
            return true;
        }

        /// <summary>
        /// No sub-editor exists, so this does nothing.
        /// </summary>
        public void ShowSubEditor()
        {
        }

        /// <summary>
        /// Trimming applied to strings in PaintCell and GetPreferredSize; its default is None.
        /// </summary>
        private System.Drawing.StringTrimming trimming;

        /// <summary>
        /// Chooses which drawing path PaintCell takes and how GetTextRectangle measures.
        /// </summary>
        [
        DefaultValue(TextOrientation.Horizontal),
        Description("Gets or sets how text orients itself when painting the cell.")]
        public TextOrientation TextOrientation
        {
            get
            {
                return mtextOrientation;
            }
            set
            {
                mtextOrientation = value;
            }
        }

        [
        DefaultValue(StringTrimming.None),
        Description("Gets or sets how to trim characters that do not fit into the cell.")]
        public System.Drawing.StringTrimming StringTrim
        {
            get
            {
                return trimming;
            }
            set
            {
                trimming = value;
            }
        }
        #region ICellType Members

        /// <summary>
        /// Line and horizontal alignment read only by GetPreferredSize; PaintCell always draws with
        /// near alignment, vertically centred.
        /// </summary>
        private StringAlignment valign;
        private StringAlignment halign;
        private TextOrientation mtextOrientation;
        /// <summary>
        /// Gives the plain ToString text of a value, so a DateTime shows in the current culture's
        /// default form rather than the editor's custom format. A null argument throws, which is
        /// why PaintCell and GetPreferredSize call it only for non-null values.
        /// </summary>
        public string Format(object obj)
        {
            return obj.ToString();
        }

        /// <summary>
        /// Convert.ToDateTime reads the string with the current culture; text it cannot read throws
        /// a FormatException.
        /// </summary>
        public object Parse(string s)
        {
            return Convert.ToDateTime(s);
        }
        /// <summary>
        /// Values other than the three named ones map to Left.
        /// </summary>
        protected virtual FarPoint.Win.HorizontalAlignment ToHorizontalAlignment(CellHorizontalAlignment alignment)
        {
            switch (alignment)
            {
                case CellHorizontalAlignment.Left:
                    return FarPoint.Win.HorizontalAlignment.Left;
                case CellHorizontalAlignment.Center:
                    return FarPoint.Win.HorizontalAlignment.Center;
                case CellHorizontalAlignment.Right:
                    return FarPoint.Win.HorizontalAlignment.Right;
                default:
                    return FarPoint.Win.HorizontalAlignment.Left;
            }
        }
        /// <summary>
        /// Values other than Top, Center and Bottom map to Top.
        /// </summary>
        protected virtual FarPoint.Win.VerticalAlignment ToVerticalAlignment(CellVerticalAlignment alignment)
        {
            switch (alignment)
            {
                case CellVerticalAlignment.Top:
                    return FarPoint.Win.VerticalAlignment.Top;
                case CellVerticalAlignment.Center:
                    return FarPoint.Win.VerticalAlignment.Center;
                case CellVerticalAlignment.Bottom:
                    return FarPoint.Win.VerticalAlignment.Bottom;
                default:
                    return FarPoint.Win.VerticalAlignment.Top;
            }
        }

        public System.Windows.Forms.Control GetEditorControl(FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
        {
            // With no appearance, the editor keeps whatever styling the previous edit left on it.
            if (appearance != null)
            {
                // Transparent colours are skipped, so the editor keeps the colour it already had.
                if (appearance.BackColor != Color.Transparent)
                {
                    editBox.BackColor = appearance.BackColor;
                }
                if (appearance.ForeColor != Color.Transparent)
                {
                    editBox.ForeColor = appearance.ForeColor;
                }
                Font font = appearance.Font;
                // At a zoom of 1.5, a 10-point font becomes a new 15-point font of the same family
                // and style.
                if (zoomFactor != 1f)
                {
                    float newSize = appearance.Font.Size * zoomFactor;
                    font = new Font(appearance.Font.FontFamily, newSize, appearance.Font.Style);
                }
                editBox.Font = font;
            }
            return editBox;
        }

        public object GetEditorValue()
        {
            object ret = null;
            // Returns the picker's DateTime boxed as an object, not its text.
            if (editBox != null)
                ret = editBox.Value;
            return ret;
        }

        public void SetEditorValue(object value)
        {
            if (editBox == null) return;
            // A null value is written to the picker as null text.
            if (value == null)
            {
                editBox.Text = null;
                return;
            }
            // The value goes into the picker as its ToString text.
            editBox.Text = value.ToString();
        }
        #endregion
        #region IEditor Members
        /// <summary>
        /// Nothing to prepare; the picker keeps the value given by SetEditorValue.
        /// </summary>
        public void StartEditing(EventArgs e, bool selectAll, bool autoClip)
        {
        }

        /// <summary>
        /// Only raises EditingCanceled; the picker's value is left as it is.
        /// </summary>
        public void CancelEditing()
        {
            FireEditingCanceled();
        }

        public bool StopEditing()
        {
            // editBox is set in the constructor, so this raises EditingStopped and always reports
            // success.
            if (editBox != null)
                FireEditingStopped();
            return true;
        }

        /// <summary>
        /// No key is claimed by the editor.
        /// </summary>
        public bool IsReservedKey(KeyEventArgs e)
        {
            return false;
        }

        /// <summary>
        /// No part of the cell has its own mouse behaviour, so there is no reserved location and no
        /// reserved cursor.
        /// </summary>
        public object IsReservedLocation(Graphics g, int x, int y, Rectangle rc, FarPoint.Win.Spread.Appearance appearance, object value, float zoomFactor)
        {
            return null;
        }

        public Cursor GetReservedCursor(object o)
        {
            return null;
        }
        #endregion
        #region IRenderer Members
        /// <summary>
        /// Fills rText with the size the string needs in the current orientation, placed at the
        /// cell's top-left corner and cut down to the cell. A null string gives an empty rectangle
        /// at that corner.
        /// </summary>
        protected void GetTextRectangle(Graphics g, Rectangle r, Font f, FarPoint.Win.Spread.Appearance appearance, ref Rectangle rText, string paintString)
        {
            int w = 0;
            int h = 0;
            Rectangle textRect = new Rectangle(r.X, r.Y, r.Width, r.Height);
            Font font = f;
            if (paintString != null)
            {
                StringFormat format = new StringFormat();
                format.FormatFlags |= StringFormatFlags.NoWrap;
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;

                // Layout width for measuring: the cell width when text runs across, and the cell
                // height when it runs up or down.
                int stringWidth = 0;
                switch (mtextOrientation)
                {
                    case TextOrientation.Horizontal:
                    case TextOrientation.DownwardRotated:
                        stringWidth = r.Width;
                        break;
                    case TextOrientation.UpwardRotated:
                    case TextOrientation.DownwardFlow:
                    case TextOrientation.Vertical:
                        stringWidth = r.Height;
                        break;
                }

                SizeF size = g.MeasureString(paintString, font, stringWidth, format);
                // The two 90-degree orientations swap the measured width and height so that the
                // rectangle is in cell coordinates.
                switch (mtextOrientation)
                {
                    case TextOrientation.Horizontal:
                    case TextOrientation.DownwardRotated:
                        w = (int)System.Math.Ceiling(size.Width);
                        h = (int)System.Math.Ceiling(size.Height);
                        break;
                    case TextOrientation.UpwardRotated:
                    case TextOrientation.DownwardFlow:
                        w = (int)System.Math.Ceiling(size.Height);
                        h = (int)System.Math.Ceiling(size.Width);
                        break;
                    // Vertical stacks characters: the width is that of the widest character and
                    // the height is the sum of all. Two characters each measuring 7 by 15 give 7
                    // by 30.
                    case TextOrientation.Vertical:
                        w = 0;
                        h = 0;
                        for (int i = 0; i < paintString.Length; i++)
                        {
                            SizeF s2 = g.MeasureString(paintString[i].ToString(CultureInfo.InvariantCulture), font);
                            w = System.Math.Max(w, (int)System.Math.Ceiling(s2.Width));
                            h += (int)System.Math.Ceiling(s2.Height);
                        }
                        break;
                }
            }
            // Intersecting with r keeps the result inside the cell even when the text is larger.
            rText = new Rectangle(r.X, r.Y, w, h);
            rText = Rectangle.Intersect(r, rText);
        }
        /// <summary>
        /// Paints one cell: the background, then the formatted value. The graphics state is saved
        /// before clipping and restored at the end, so the clip and the rotation transforms used
        /// below do not carry over to later cells.
        /// </summary>
        public void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            string paintString = null;
            StringFormat stringFormat = new StringFormat();
            stringFormat.FormatFlags |= StringFormatFlags.NoClip;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;
            Rectangle textRect = new Rectangle(r.X, r.Y, r.Width, r.Height);
            Color backColor = appearance.BackColor;
            Color foreColor = appearance.ForeColor;
            // Selection colours replace the normal ones only where they are set.
            if (isSelected)
            {
                if (!appearance.SelectionBackColor.IsEmpty)
                {
                    backColor = appearance.SelectionBackColor;
                }
                if (!appearance.SelectionForeColor.IsEmpty)
                {
                    foreColor = appearance.SelectionForeColor;
                }
            }
            // Lock colours are applied after selection colours, so a cell that is both selected
            // and locked uses the lock colours where they are set.
            if (isLocked)
            {
                if (!appearance.LockBackColor.IsEmpty)
                {
                    backColor = appearance.LockBackColor;
                }
                if (!appearance.LockForeColor.IsEmpty)
                {
                    foreColor = appearance.LockForeColor;
                }
            }

            GraphicsState graphicsState = g.Save();
            // cliping mode
            g.IntersectClip(r);

            //
            // paint code 
            //
            if (value != null)
            {
                paintString = ((IFormatter)this).Format(value);
            }

            stringFormat.FormatFlags |= StringFormatFlags.NoWrap;
            stringFormat.Trimming = this.trimming;

            // A missing font is replaced on the appearance object itself, so later calls see the
            // new font.
            if (appearance.Font == null)
                appearance.Font = new Font("System", 10);
            //
            //Fill the area of the cell
            //
            SolidBrush brush = new SolidBrush(backColor);
            g.FillRectangle(brush, r);
            brush.Dispose();

            //
            //Will paint a string for all value except "" or null
            //
            if (paintString != null && paintString.Length > 0)
            {
                // Nothing is drawn for a null or empty string; only the background fill above
                // remains.
                SolidBrush stringBrush = new SolidBrush(foreColor);
                //
                //Calculate string rectangle and draw the string
                //
                Font f = appearance.Font;

                // Same scaling as the editor: font size times zoom. The font is disposed at the
                // end only in this case, because only then was it created here.
                if (zoomFactor != 1.0f)
                {
                    float newSize = f.Size * zoomFactor;
                    // adjust the font's size
                    f = new Font(f.FontFamily, newSize, f.Style);
                }

                // textRect is replaced by the measured text area, and the rotated cases below
                // place the text relative to it.
                GetTextRectangle(g, r, f, appearance, ref textRect, paintString);

                switch (mtextOrientation)
                {
                    case TextOrientation.Horizontal:
                        g.DrawString(paintString, f, stringBrush, textRect, stringFormat);
                        break;
                    case TextOrientation.DownwardRotated:
                        // Downward rotation turns the text 180 degrees about a shifted origin, so
                        // the rectangle coordinates are negated to land back inside the cell.
                        g.TranslateTransform(textRect.Width, textRect.Height / 2);
                        g.RotateTransform(180);
                        g.DrawString(paintString, f, stringBrush, new Rectangle(-textRect.X, -(textRect.Y + 1 + textRect.Height / 2),
                                                                            textRect.Width, textRect.Height), stringFormat);
                        break;
                    case TextOrientation.UpwardRotated:
                        // Upward rotation turns the text 90 degrees, and the cell height becomes
                        // the length of the text line.
                        g.TranslateTransform(textRect.Width / 2, 0);
                        g.RotateTransform(90);
                        g.DrawString(paintString, f, stringBrush, new Rectangle(textRect.Y, -textRect.X - textRect.Width / 2, r.Height,
                                                                            textRect.Width), stringFormat);
                        break;
                    case TextOrientation.DownwardFlow:
                        // Downward flow turns the text -90 degrees, also using the cell height as
                        // the line length.
                        g.TranslateTransform(textRect.Width / 2, textRect.Height);
                        g.RotateTransform(-90);
                        g.DrawString(paintString, f, stringBrush, new Rectangle(-textRect.Y, textRect.X - r.Width / 2, r.Height,
                                                                            r.Width), stringFormat);
                        break;
                    case TextOrientation.Vertical:
                        // Each character is drawn centred across textRect, then textRect moves
                        // down by that character's height, so the characters stack top to bottom.
                        for (int i = 0; i < paintString.Length; i++)
                        {
                            SizeF cs = g.MeasureString(paintString[i].ToString(CultureInfo.InvariantCulture), f);
                            stringFormat.Alignment = StringAlignment.Center;
                            stringFormat.LineAlignment = StringAlignment.Near;
                            g.DrawString(paintString[i].ToString(CultureInfo.InvariantCulture), f, stringBrush, textRect, stringFormat);
                            textRect.Y += (int)System.Math.Ceiling(cs.Height);
                        }
                        break;
                }

                // Clears the rotation before the saved graphics state is restored.
                g.ResetTransform();
                stringBrush.Dispose();
                if (zoomFactor != 1.0f)
                {
                    f.Dispose();
                }
            }
            g.Restore(graphicsState);
        }

        /// <summary>
        /// Measures the formatted value on one unwrapped line starting at the origin. The incoming
        /// size is ignored and replaced by the result, truncated to whole pixels.
        /// </summary>
        public Size GetPreferredSize(Graphics g, Size size, FarPoint.Win.Spread.Appearance appearance, object value, float zoomFactor)
        {
            string paintString = null;
            Font f = appearance.Font != null ? appearance.Font : new Font("System", 10);
            StringFormat format = new StringFormat();

            if (value != null)
            {
                paintString = ((IFormatter)this).Format(value);
            }

            format.Trimming = this.trimming;
            format.LineAlignment = valign;
            format.Alignment = halign;

            if (zoomFactor != 1.0f)
            {
                float newSize = f.Size * zoomFactor;
                // adjust the font's size
                f = new Font(f.FontFamily, newSize, f.Style);
            }

            format.FormatFlags |= StringFormatFlags.NoWrap;
            size = g.MeasureString(paintString, f, new Point(0, 0), format).ToSize();

            if (zoomFactor != 1.0f)
            {
                f.Dispose();
            }

            return size;
        }

        public System.Drawing.Size GetPreferredSize(System.Windows.Forms.Control editor)
        {
            // The editor must be a DateTimePicker, or the cast throws. The measurement uses the
            // picker's current text and font, and the third argument caps the layout width.
            DateTimePicker c = (DateTimePicker)editor;
            System.Drawing.Graphics graphics1 = c.CreateGraphics();
            string text1 = c.Text;
            System.Drawing.Font font1 = c.Font;
            System.Drawing.SizeF single1 = graphics1.MeasureString(text1, font1, 0x3e8, System.Drawing.StringFormat.GenericTypographic);
            return new System.Drawing.Size((int)single1.Width, (int)single1.Height);
        
        }

        /// <summary>
        /// Text never spills into neighbouring cells, and text from neighbours never spills into
        /// this one.
        /// </summary>
        public bool CanOverflow()
        {
            return false;
        }

        public bool CanBeOverflown()
        {
            return false;
        }
        #endregion
    }


}
