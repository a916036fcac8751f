/*
 * Numeric cell type for the spreadsheet grid built on two PrmNumericUpDown spinners, each inside
 * its own panel: ctrlNumber in panelEdit is the editor, and ctrlPaint in panelPaint only renders
 * cells. Property setters keep both spinners in step. The panels' Resize handlers size each
 * spinner to its panel, widening it when SpinButton is off. The spinners' limits are set one unit
 * beyond the cell's own minimum and maximum, so CtrlNumber_ValueChanged can catch an overshoot and
 * either clamp it or wrap it to the other end. Leaving the editor panel fires EditingStopped, and
 * StopEditing hides the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using System.Drawing.Drawing2D;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win;
using FarPoint.Win.Spread.CellType;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    public class PrmNumberCellType : GeneralCellType
    {
        /* * * * * * * * * * builder * * * * * * * * * * * *  */
        public PrmNumberCellType()
        {
            // Painting spinner: borderless, at the panel's origin, with AutoSize off and sized
            // later by PanelPaint_Resize.
            ctrlPaint = new PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(ctrlPaint)).BeginInit();
            ctrlPaint.AutoSize = false;
            ctrlPaint.Location = new System.Drawing.Point(0, 0);
            ctrlPaint.Dock = DockStyle.None;
            ctrlPaint.Name = "ctrlPaint";
            ctrlPaint.BorderStyle = BorderStyle.None;
            // ReadOnly is copied from the cell type only here, at construction.
            ctrlPaint.ReadOnly = this.ReadOnly;
            ctrlPaint.UseWaitCursor = false;
            ctrlPaint.Size = new System.Drawing.Size(45, 22);
            ((System.ComponentModel.ISupportInitialize)(ctrlPaint)).EndInit();

            // Editing spinner; its ValueChanged handler enforces the cell's limits.
            ctrlNumber = new PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(ctrlNumber)).BeginInit();
            ctrlNumber.AutoSize = false;
            ctrlNumber.Location = new System.Drawing.Point(0, 0);
            ctrlNumber.Dock = DockStyle.None;
            ctrlNumber.Name = "ctrlNumber";
            ctrlNumber.BorderStyle = BorderStyle.None;
            ctrlNumber.ReadOnly = this.ReadOnly;
            ctrlNumber.UseWaitCursor = false;
            ctrlNumber.Size = new System.Drawing.Size(45, 22);
            ctrlNumber.TabIndex = 0;
            ctrlNumber.ValueChanged += CtrlNumber_ValueChanged;
            ((System.ComponentModel.ISupportInitialize)(ctrlNumber)).EndInit();

            // The grid is given this panel as the editor rather than the spinner, so the panel's
            // bounds cut off a widened spinner, and its Resize handler keeps the spinner fitted.
            panelEdit = new Panel();
            panelEdit.Controls.Add(ctrlNumber);
            panelEdit.Name = "panelEdit";
            panelEdit.Size = new System.Drawing.Size(159, 18);
            panelEdit.TabIndex = 0;
            panelEdit.Resize += PanelEdit_Resize;
            // Focus leaving the panel ends the edit.
            panelEdit.Leave += PanelEdit_Leave;

            panelPaint = new Panel();
            panelPaint.Controls.Add(ctrlPaint);
            panelPaint.Name = "panelPaint";
            panelPaint.Size = new System.Drawing.Size(159, 18);
            panelPaint.Resize += PanelPaint_Resize;
        }
        /* * * * * * * * * * Dispose * * * * * * * * * * * *  */
        public new void Dispose()
        {
            // Each spinner is disposed only if it is not disposed yet, so calling Dispose twice
            // does not dispose a spinner twice. Because the method is declared with new, it runs
            // only when called through a PrmNumberCellType reference.
            if (ctrlPaint != null && !ctrlPaint.IsDisposed)
            {
                ctrlPaint.Dispose();
            }
            if (ctrlNumber != null && !ctrlNumber.IsDisposed)
            {
                ctrlNumber.Dispose();
            }
            //Dispose the base cell type instance also.
            base.Dispose();
        }
        /* * * * * * * * * * panel Leave * * * * * * * * * * * *  */
        private void PanelEdit_Leave(object sender, EventArgs e)
        {
            this.FireEditingStopped();
        }
        /* * * * * * * * * * CtrlNumber_ValueChanged * * * * * * * * * * * *  */
        private void CtrlNumber_ValueChanged(object sender, EventArgs e)
        {
            // Runs after every change, including its own assignments below; that second pass finds
            // the value in range and changes nothing. With minimum 0, maximum 10 and increment 1,
            // spinning up from 10 reaches 11, which the spinner allows because its Maximum is 11.
            // With SpinWrap the value becomes 0, otherwise 10.
            if (SpinWrap)
            {
                //To verify the Control value is less then Minimum Value.
                if (ctrlNumber.Value < _minimumValue)
                {
                    //Assign the control value with Maximum value.
                    ctrlNumber.Value = this._maximumValue;
                }
                //To verify the control value greater than Maximum value.
                if (ctrlNumber.Value > _maximumValue)
                {
                    //Assign the control value  with Minimum value.
                    ctrlNumber.Value = this._minimumValue;
                }
            }
            else
            {
                //To verify the Control value is less then Minimum Value.
                if (ctrlNumber.Value < _minimumValue)
                {
                    //Assign the control value with Minimum value.
                    ctrlNumber.Value = _minimumValue;
                }
                //To verify the control value greater than Maximum value.
                if (ctrlNumber.Value > _maximumValue)
                {
                    //Assign the control value  with Maximum value.
                    ctrlNumber.Value = _maximumValue;
                }
            }
        }
        /* * * * * * * * * * PanelEdit_Resize * * * * * * * * * * * *  */
        private void PanelEdit_Resize(object sender, EventArgs e)
        {
            // The spinner is pinned at the panel's origin and made 2 pixels taller than the panel.
            this.ctrlNumber.Location = new Point(0, 0);
            //If SpinButton is false, it will hide the up/down defult buttons for NumericUpDown Control.
            if (SpinButton)
            {
                //Control size is similar to Panel size. 
                ctrlNumber.Size = new Size(panelEdit.Size.Width, panelEdit.Height + 2);
            }
            else
            {
                //Control size increased by 22 points width-wise.
                ctrlNumber.Size = new Size(panelEdit.Size.Width + 22, panelEdit.Height + 2);
            }
            // The panel then takes the spinner's height, so it matches whatever height the spinner
            // settled on.
            panelEdit.Height = ctrlNumber.Height;
        }
        /* * * * * * * * * * PanelPaint_Resize * * * * * * * * * * * *  */
        private void PanelPaint_Resize(object sender, EventArgs e)
        {
            // Same sizing as PanelEdit_Resize, applied to the painting spinner, but 4 pixels
            // taller than the panel instead of 2.
            this.ctrlPaint.Location = new Point(0, 0);
            //If SpinButton is false, it will hide the up/down defult buttons for NumericUpDown Control.
            if (SpinButton)
            {
                //Control size is similar to Panel size. 
                ctrlPaint.Size = new Size(panelPaint.Size.Width, panelPaint.Height + 4);
            }
            else
            {
                //Control size increased by 22 points width-wise.
                ctrlPaint.Size = new Size(panelPaint.Size.Width + 22, panelPaint.Height + 4);
            }
            panelPaint.Height = ctrlPaint.Height;
        }
        /* * * * * * * * * * PaintCell * * * * * * * * * * * *  */
        public override void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            // The caller's clip is saved here and put back at the end, because below the clip is
            // replaced with the cell rectangle.
            Region savedRegion = g.Clip;
            
            string paintString = Format(value);
            Color foreColor = appearance.ForeColor;
            Color backColor = appearance.BackColor;

            if (appearance.ContainsSelection)
            {
                this.panelEdit.Visible = false;
            }
            // Resizing panelPaint runs PanelPaint_Resize, which fits ctrlPaint to the cell before
            // it is drawn.
            panelPaint.Size = new Size(r.Width, r.Height);
            ctrlPaint.Text = paintString;

            //set the clipping rectangle
            using (Region clipRegion = g.Clip = new Region(r))
            {
                using (Brush foreBrush = new SolidBrush(foreColor))
                {
                    using (Brush backBrush = new SolidBrush(backColor))
                    {
                        g.FillRectangle(backBrush, r);
                        // On a device whose DPI differs from the application's, such as a printer,
                        // only the formatted string is drawn. Its font is scaled by zoom and keeps
                        // the family, but not the style.
                        if (g.DpiX != PrmApplication.XDPI)
                        {
                            using (Font font = new Font(appearance.Font.FontFamily, appearance.Font.Size * zoomFactor))
                            {
                                //For scaled Recurring Days string output
                                g.DrawString(paintString, font, foreBrush, r.X, r.Y);
                            }
                        }
                        else
                        {
                            // Otherwise the painting spinner is rendered into a bitmap the size of
                            // panelPaint.
                            using (Bitmap bitmap = new Bitmap(panelPaint.Width, panelPaint.Height, g))
                            {
                                using (Font font = new Font(appearance.Font.FontFamily, appearance.Font.Size * zoomFactor))
                                {
                                    ctrlPaint.BackColor = backColor;
                                    ctrlPaint.DrawToBitmap(bitmap, new Rectangle(0, 0, panelPaint.Width, panelPaint.Height));
                                    // Mono's DrawToBitmap draws the control alone (Windows draws the controls in it
                                    // too): the spinner's text box and buttons are drawn at their places.
                                    foreach (Control part in ctrlPaint.Controls)
                                        part.DrawToBitmap(bitmap, part.Bounds);
                                    // The bitmap is drawn across the cell's width but only the
                                    // font height plus 3 pixels tall, so it is scaled to that
                                    // height.
                                    g.DrawImage(bitmap, new Rectangle(r.X, r.Y, r.Width, font.Height + 3));
                                }
                            }
                        }
                    }
                }
            }
            g.Clip = savedRegion;
        }
        /* * * * * * * * * * GetEditorControl * * * * * * * * * * * *  */
        public override Control GetEditorControl(Control parent, FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
        {
            // Read-only cells get no editor. Otherwise the panel takes the cell's colours and font
            // and is made visible again, since StopEditing and selected-cell painting hide it.
            if (this.ReadOnly)
            {
                return null;
            }
            this.panelEdit.BackColor = appearance.BackColor;
            this.panelEdit.ForeColor = appearance.ForeColor;
            this.panelEdit.Font = appearance.Font;
            this.panelEdit.Visible = true;
            return this.panelEdit;
        }
        /* * * * * * * * * * GetEditorValue * * * * * * * * * * * *  */
        public override object GetEditorValue()
        {
            // Returns the spinner's decimal value, not formatted text.
            return ctrlNumber.Value;
        }
        /* * * * * * * * * * SetEditorValue * * * * * * * * * * * *  */
        public override void SetEditorValue(object value)
        {
            // A null value leaves the spinner unchanged, and text that is not numeric sets it to
            // 0. Values are kept within the spinner's limits.
            if (value != null)
            {
                // Clamping uses the spinner's limits, which lie one unit beyond the cell's. A
                // value just outside the cell's range therefore still changes the spinner, and if
                // it differs from the current value, CtrlNumber_ValueChanged clamps or wraps it.
                // With minimum 0 and maximum 10, the text "12" becomes 11, then 10, or 0 with
                // SpinWrap.
                string numValue = value.ToString();
                decimal convValue;
                if (Decimal.TryParse(numValue, out convValue))
                {
                    this.ctrlNumber.Value = Math.Min(ctrlNumber.Maximum, Math.Max(ctrlNumber.Minimum, convValue));
                }
                else
                {
                    this.ctrlNumber.Value = Math.Min(ctrlNumber.Maximum, Math.Max(ctrlNumber.Minimum, 0m));
                }
            }
        }
        /* * * * * * * * * * Format * * * * * * * * * * * *  */
        public override string Format(object obj)
        {
            // Digits come from '#' placeholders, so zero has no integer digits. With DecimalPlaces
            // 0, the value 0 formats as an empty string; with DecimalPlaces 2, 0.5 formats as .50
            // and 3.14159 as 3.14. A null value, or text that is not a decimal, gives an empty
            // string.
            string retValue = string.Empty;
            if (obj != null)
            {
                string formatString = "############";
                if (this.DecimalPlaces > 0)
                {
                    formatString = formatString + ".";
                    for (int i = 0; i < DecimalPlaces; i++)
                    {
                        formatString = formatString + "0";
                    }
                }
                string tempValue = obj.ToString();
                decimal convValue;
                if (Decimal.TryParse(tempValue, out convValue))
                {
                    retValue = convValue.ToString(formatString);
                }
            }
            return retValue;
        }
        /* * * * * * * * * * GetPreferredSize * * * * * * * * * * * *  */
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Graphics g, System.Drawing.Size size, FarPoint.Win.Spread.Appearance appearance, object value, float zoomFactor)
        {
            // Every cell asks for a fixed height of 22 and keeps the width it was given.
            return new Size(size.Width, 22);
        }
        /* * * * * * * * * * StopEditing * * * * * * * * * * * *  */
        public override bool StopEditing()
        {
            // The panel is hidden before the base cell type stops the edit.
            this.panelEdit.Visible = false;
            return base.StopEditing();
        }
        /// <summary>
        /// Reads from the editing spinner but writes to both, so painted and edited values show the
        /// same number of decimals.
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return ctrlNumber.DecimalPlaces;
            }
            set
            {
                ctrlNumber.DecimalPlaces = value;
                ctrlPaint.DecimalPlaces = value;
            }
        }
        public double MaximumValue
        {
            get
            {
                // The stored decimal goes through its text to a double.
                double maximum = 0;
                double.TryParse(this._maximumValue.ToString(), out maximum);
                return maximum;
            }
            set
            {
                // The value goes through text to a decimal, and text that TryParse cannot read
                // leaves 0. Both spinners' Maximum is then set one above it, so a maximum of 10
                // lets them reach 11.
                _maximumValue = 0;
                decimal.TryParse(value.ToString(), out _maximumValue);
                ctrlNumber.Maximum = _maximumValue + 1;
                ctrlPaint.Maximum = _maximumValue +1;
            }
        }
        public double MinimumValue
        {
            get
            {
                double minimum = 0;
                double.TryParse(this._minimumValue.ToString(), out minimum);
                return minimum;
            }
            set
            {
                _minimumValue = 0;
                decimal.TryParse(value.ToString(), out _minimumValue);
                // Both spinners' Minimum is set one below the stored value, so a minimum of 0 lets
                // them reach -1.
                ctrlNumber.Minimum = _minimumValue - 1;
                ctrlPaint.Minimum = _minimumValue - 1;
            }
        }
        public decimal SpinDecimalIncrement
        {
            get
            {
                return this.ctrlNumber.Increment;
            }
            set
            {
                ctrlNumber.Increment = value;
                ctrlPaint.Increment = value;
            }
        }
        public float SpinIntegerIncrement
        {
            get
            {
                // The increment's text is read as an integer, so a fractional increment such as
                // 0.5 reads back as 0.
                int spinValue = 0;
                int.TryParse(ctrlNumber.Increment.ToString(), out spinValue);
                return spinValue;
            }
            set
            {
                decimal spinValue = 0;
                decimal.TryParse(value.ToString(), out spinValue);
                ctrlNumber.Increment = spinValue;
                ctrlPaint.Increment = spinValue;
            }
        }
        public bool FixedPoint
        {
            get
            {
                return ctrlNumber.DecimalPlaces == 0;
            }
            set
            {
                // Only true has an effect; setting false leaves the decimal places as they are.
                if (value)
                {
                    this.ctrlNumber.DecimalPlaces = 0;
                    this.ctrlPaint.DecimalPlaces = 0;
                }
            }
        }
        /// <summary>
        /// Read only by the panel Resize handlers, so a change shows the next time a panel is
        /// resized.
        /// </summary>
        public bool SpinButton
        {
            get;
            set;
        } = true;
        /// <summary>
        /// Chooses between wrapping and clamping in CtrlNumber_ValueChanged.
        /// </summary>
        public bool SpinWrap { get; set; }
        /// <summary>
        /// The cell's own limits; the spinners' limits are one unit wider. The defaults here hold
        /// until the MinimumValue and MaximumValue setters run, and only those setters update the
        /// spinners.
        /// </summary>
        private decimal _minimumValue;
        private decimal _maximumValue = 101;
        internal Panel panelEdit;
        internal Panel panelPaint;
        private PrmNumericUpDown ctrlPaint;
        private PrmNumericUpDown ctrlNumber;
    }

    /// <summary>
    /// Adds only a component container created in its constructor; all other behaviour comes from
    /// PrmNumberCellType.
    /// </summary>
    public class PrmNumericUpDnCellType : PrmNumberCellType
    {
        public PrmNumericUpDnCellType()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
