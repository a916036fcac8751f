/*
 * Date cell type for the spreadsheet grid that edits through a date picker text box and paints
 * through a second, separate instance of the same control. The grid asks GetEditorControl for the
 * editor, loads it with SetEditorValue and reads it back as text with GetEditorValue, and a change
 * of selection in the editor ends the edit. PaintCell renders the painting instance to a bitmap
 * and draws the cell string over its text area. When the target device's DPI differs from the
 * screen's, it uses the base renderer instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    public class CellInternalDateText : PrmDatePickerTextBox
    {
        public CellInternalDateText()
        {
        }
        /// <summary>
        /// Hides the inherited BackColor so that a colour set on the cell editor also reaches the
        /// inner date text box.
        /// </summary>
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                prmDateTextBox.BackColor = value;
            }
        }
        /// <summary>
        /// Text area of the inner date text box, which PrmDateTextCellType.PaintCell uses to place
        /// and clip the cell string.
        /// </summary>
        public Rectangle TextRectangle
        {
            get
            {
                return prmDateTextBox.TextRectangle;
            }
        }
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.prmDateTextBox)).BeginInit();
            this.SuspendLayout();

            this.prmDateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmDateTextBox.Size = new System.Drawing.Size(149, 20);
            // 
            // CellInternalDateText
            // 
            this.Name = "CellInternalDateText";
            this.Size = new System.Drawing.Size(186, 22);
            ((ISupportInitialize)(this.prmDateTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    public class PrmDateTextCellType : GeneralCellType
    {
        /// <summary>
        /// Editor handed to the grid, and the only instance whose SelectionChanged is wired to end
        /// the edit.
        /// </summary>
        private CellInternalDateText datePickerTextBox;
        /// <summary>
        /// Used only for painting, so drawing cells never changes the editor's size, colour or
        /// text.
        /// </summary>
        private CellInternalDateText datePickerTextBoxPaint;
        /// <summary>
        /// Screen DPI, read once in the constructor. PaintCell compares the device DPI against it.
        /// </summary>
        private float UIDpiX;
        public PrmDateTextCellType()
        {
            datePickerTextBox = new CellInternalDateText();
            datePickerTextBox.BorderStyle = BorderStyle.None;
            datePickerTextBox.Name = "datePickerTextBox";
            // A graphics object for the whole screen gives the display DPI, which PaintCell later
            // compares with the DPI of the device being painted.
            using (Graphics screenGraphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                UIDpiX = screenGraphics.DpiX;
            }

            datePickerTextBoxPaint = new CellInternalDateText();
            datePickerTextBoxPaint.BorderStyle = BorderStyle.None;
            datePickerTextBox.Name = "datePickerTextBoxPaint";
            datePickerTextBox.SelectionChanged += new EventHandler(datePickerTextBox_SelectionChanged);
        }
        public override void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            Region savedRegion = g.Clip; 
            // value must be a string or null; any other type throws here.
            string paintString = (string)value;
            using (g.Clip = new Region(r))
            {
                using (Brush foreBrush = new SolidBrush(appearance.ForeColor))
                {
                    using (Brush backBrush = new SolidBrush(appearance.BackColor))
                    {
                        datePickerTextBoxPaint.BackColor = appearance.BackColor;
                        datePickerTextBoxPaint.Size = new Size(r.Width, r.Height);
                        // On a device with a different DPI, such as a printer, the control bitmap
                        // would be drawn at the wrong scale, so the base cell type paints the cell
                        // instead.
                        if (g.DpiX != UIDpiX)
                        {
                            g.FillRectangle(backBrush, r);
                            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
                        }
                        else
                        {
                            using (Bitmap bitmap = new Bitmap(datePickerTextBoxPaint.Width, datePickerTextBoxPaint.Height, g))
                            {
                                datePickerTextBoxPaint.BackColor = appearance.BackColor;
                                g.FillRectangle(backBrush, r);
                                datePickerTextBoxPaint.DrawToBitmap(bitmap, new Rectangle(0, 0, datePickerTextBoxPaint.Width, datePickerTextBoxPaint.Height));
                                g.DrawImageUnscaled(bitmap, r.X, r.Y);
                                // The clip starts at the text area's left edge and is
                                // TextRectangle.Width minus TextRectangle.X wide, so the string
                                // stays within the drawn text box.
                                Rectangle clipRectangle = new Rectangle(r.X + datePickerTextBoxPaint.TextRectangle.X, r.Y, datePickerTextBoxPaint.TextRectangle.Width - datePickerTextBoxPaint.TextRectangle.X, r.Height);
                                using (g.Clip = new Region(clipRectangle))
                                {
                                    g.DrawString(paintString, appearance.Font, foreBrush, r.X + datePickerTextBoxPaint.TextRectangle.X, r.Y);
                                }
                            }
                        }
                    }
                }
            }
            // Puts back the caller's clip, which the nested clip assignments above replaced.
            g.Clip = savedRegion;
        }

        public override Control GetEditorControl(FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
        {
            // Returning null keeps read-only cells from opening an editor.
            if(ReadOnly)
            {
                return null;
            }
            datePickerTextBox.BackColor = appearance.BackColor;
            datePickerTextBox.ForeColor = appearance.ForeColor;
            datePickerTextBox.Font = appearance.Font;
            return datePickerTextBox;
        }

        public override void SetEditorValue(object value)
        {
            // A null value clears the editor; any other value must be a string.
            if (value != null)
            {
                datePickerTextBox.Text = (string)value;
                return;
            }
            datePickerTextBox.Text = "";
        }
        public override object GetEditorValue()
        {
            return datePickerTextBox.Text;
        }
        /// <summary>
        /// Picking a date in the editor ends the edit at once, without waiting for focus to leave.
        /// </summary>
        void datePickerTextBox_SelectionChanged(object sender, EventArgs e)
        {
            this.FireEditingStopped();
        }
    }

}
