/*
 * Renders and edits date cells in a FarPoint Spread sheet with two DateTimePickers, each inside
 * its own Panel. editBox in panelEdit is handed out as the live editor, while paintBox in
 * panelPaint is only drawn into a bitmap when a cell is painted. Both pickers use their MinDate as
 * the marker for "no date": GetEditorValue turns it into null, SetEditorValue sets it for null,
 * and PaintCell blanks the date area for it. The DateTimeFormat and UserDefinedFormat setters keep
 * the two pickers' formats in step, and Format reads editBox's custom format so painted text
 * matches the editor. The settingEditorValue flag holds back ValueChanged while SetEditorValue
 * writes to the picker.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmDateTimeCellType : GeneralCellType
    {
        /// <summary>
        /// Stored and returned by DefaultValue only; nothing else in this class reads it.
        /// </summary>
        private string _defaultValue = "";
        /// <summary>
        /// True while SetEditorValue writes to editBox, so that OnValueChanged does not raise
        /// ValueChanged for changes made by code.
        /// </summary>
        private bool settingEditorValue;
        /// <summary>
        /// Backing field for DateTimeFormat; until its setter runs, both pickers keep the
        /// constructor's MM/dd/yyyy custom format.
        /// </summary>
        private FarPoint.Win.Spread.CellType.DateTimeFormat _dateTimeFormat;
        private string _userDefinedFormat;
        /// <summary>
        /// The container returned by GetEditorControl; StopEditing hides it again, and PaintCell
        /// hides it when a selection is painted.
        /// </summary>
        internal Panel panelEdit;
        /// <summary>
        /// Never shown as a live control; PaintCell sizes it to the cell and renders it into a
        /// bitmap.
        /// </summary>
        internal Panel panelPaint;
        internal DateTimePicker editBox;
        internal DateTimePicker paintBox;

        public PrmDateTimeCellType()
        {
            // ShowUpDown replaces the drop-down calendar with up-down spin arrows on the right of
            // the picker.
            editBox = new DateTimePicker();
            editBox.Format = DateTimePickerFormat.Custom;
            editBox.CustomFormat = "MM/dd/yyyy";
            editBox.ShowUpDown = true;
            editBox.Name = "editBox";

            // The offset of -1,-1 puts the picker's border outside its panel; both Resize handlers
            // restore this offset.
            editBox.Location = new Point(-1, -1);
            editBox.Size = new Size(160, 20);
            // Only editBox reports changes; paintBox is never edited by the user.
            editBox.ValueChanged += new EventHandler(EditBox_ValueChanged);

            paintBox = new DateTimePicker();
            paintBox.Format = DateTimePickerFormat.Custom;
            paintBox.CustomFormat = "MM/dd/yyyy";
            paintBox.ShowUpDown = true;
            paintBox.Name = "paintBox";
            //> Set default value to MinDate 
            paintBox.MinDate = DateTimePicker.MinimumDateTime;
            paintBox.Value = paintBox.MinDate;

            paintBox.Location = new Point(-1, -1);
            paintBox.Size = new Size(160, 20);

            // panelEdit wraps editBox so that the grid sizes the panel and PanelEdit_Resize
            // stretches the picker inside it.
            panelEdit = new Panel();
            panelEdit.Controls.Add(editBox);
            panelEdit.Name = "panelEdit";
            panelEdit.Size = new Size(159, 18);
            panelEdit.Resize += new EventHandler(PanelEdit_Resize);
            // Moving focus out of the panel calls FireEditingStopped, which ends the edit.
            panelEdit.Leave += new EventHandler(PanelEdit_Leave);

            panelPaint = new Panel();
            panelPaint.Controls.Add(paintBox);
            panelPaint.Name = "panelPaint";
            panelPaint.Size = new Size(159, 18);
            panelPaint.Resize += new EventHandler(PanelPaint_Resize);

            //> Set default SpinButton to false
            SpinButton = false;


        }

        public event EventHandler ValueChanged;
        /// <summary>
        /// Passes editBox changes on to ValueChanged subscribers, but returns early while
        /// SetEditorValue is loading a value, so loading a cell does not look like a user edit.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (settingEditorValue)
            {
                return;
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        void EditBox_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(new EventArgs());
        }

        private void PanelEdit_Leave(object sender, EventArgs e)
        {
            FireEditingStopped();
        }

        /// <summary>
        /// A change to SpinButton reaches editBox only when panelEdit is next resized, because this
        /// handler is where SpinButton is read.
        /// </summary>
        private void PanelEdit_Resize(object sender, EventArgs e)
        {
            editBox.Location = new Point(-1, -1);
            // With SpinButton true the picker is only 2 pixels larger, so its up-down arrows stay
            // inside the panel. With SpinButton false it is 22 pixels wider, which pushes the
            // arrows past the panel's right edge; a 100x18 panel then gives a 122x20 picker.
            if (SpinButton)
            {
                editBox.Size = new Size(panelEdit.Size.Width + 2, panelEdit.Height + 2);
            }
            else
            {
                editBox.Size = new Size(panelEdit.Size.Width + 22, panelEdit.Height + 2);
            }
           
            // The panel takes the picker's resulting height minus 2, because a DateTimePicker may
            // not take the requested height; a picker at 20 pixels leaves an 18-pixel panel.
            panelEdit.Height = editBox.Height - 2;
        }

        private void PanelPaint_Resize(object sender, EventArgs e)
        {
            //> Hide textbox area of DateTimePicker (Place offscreen and enlarge panel)
            paintBox.Location = new Point(-1, -1);
            // The sizing matches the editor's, but the picker is 4 pixels taller; with SpinButton
            // false the extra 22 pixels again hide the arrows, so only the date text is captured.
            if (SpinButton)
            {
                paintBox.Size = new Size(panelPaint.Size.Width + 2, panelPaint.Height + 4);
            }
            else
            {
                paintBox.Size = new Size(panelPaint.Size.Width + 22, panelPaint.Height + 4);
            }
            
            // The panel height follows the picker's actual height minus 2, which cuts off the
            // picker's bottom border.
            panelPaint.Height = paintBox.Height - 2;
        }

        #region Overridden Methods

        /// <summary>
        /// Clean up any resources being used, including disposing of contained objects.
        /// </summary>
        public new void Dispose()
        {
            // Disposes the pickers before the panels that hold them, and the IsDisposed checks let
            // Dispose run more than once. The method is declared with new, so it runs only when
            // called through a PrmDateTimeCellType reference.
            if ((paintBox != null) &&!paintBox.IsDisposed)
            {
                paintBox.Dispose();
            }
            if ((editBox != null) && !editBox.IsDisposed)
            {
                editBox.Dispose();
            }

            if ((panelEdit != null) && !panelEdit.IsDisposed)
            {
                panelEdit.Dispose();
            }

            if ((panelPaint != null) && !panelPaint.IsDisposed)
            {
                panelPaint.Dispose();
            }

            base.Dispose();
        }

        /// <summary>
        /// Paints date cell.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            // Save old region.
            Region oldRegion = g.Clip;
            // Get value for paint hidden DatePicker.
            string s = Format(value);
            // Save old colors.
            Color color = appearance.ForeColor;
            Color back = appearance.BackColor;
            // Hide text box for paint.
            if (appearance.ContainsSelection)
            {
                // The in-place editor panel is hidden when the appearance being painted contains a
                // selection.
                panelEdit.Visible = false;
            }

            // Setting the size raises PanelPaint_Resize when it changes; that handler fits
            // paintBox to this cell's width and may adjust the panel height.
            panelPaint.Size = new Size(r.Width, r.Height);

            // Format returns an empty string for any value that is not a DateTime, null included.
            // The else branch therefore puts paintBox back on its MinDate marker instead of
            // keeping the previous cell's date.
            if (value != null && value is DateTime)
            {
                paintBox.Value = (DateTime)value;
            }
            else
                if (string.IsNullOrEmpty(s))
                    paintBox.Value = paintBox.MinDate;

            // Set clip region.
            Region clipRegion = g.Clip = new Region(r);

            // The finally disposes the Region created for clipping even if drawing throws.
            try
            {
                using (Brush foreBrush = new SolidBrush(color))
                using (Brush backBrush = new SolidBrush(back))
                {
                    // Draw background.
                    g.FillRectangle(backBrush, r);
                    // Draw text if the DPI differs from the application's.
                    if (g.DpiX != PrmApplication.XDPI)
                    {
                        // At a different DPI the control bitmap is skipped and plain text is drawn
                        // at the cell's top-left, with the font scaled by zoomFactor; a 9-point
                        // font at zoom 1.5 gives 13.5 points.
                        using (Font f = new Font(appearance.Font.FontFamily, appearance.Font.Size * zoomFactor))
                        {
                            g.DrawString(s, f, foreBrush, r.X, r.Y);
                        }
                    }
                    else
                    {
                        // Draw image.
                        using (Bitmap image = new Bitmap(panelPaint.Width, panelPaint.Height, g))
                        {
                            // Set background color.
                            paintBox.BackColor = back;
                            // Renders the panel at panel size, so the parts of paintBox that lie
                            // outside the panel (the offset border and any pushed-out arrows) are
                            // not in the image.
                            panelPaint.DrawToBitmap(image, new Rectangle(0, 0, panelPaint.Width, panelPaint.Height));
                            // Mono's DrawToBitmap draws the control alone (Windows draws the controls in it too): the
                            // picker is drawn at its place in the panel.
                            paintBox.DrawToBitmap(image, paintBox.Bounds);
                            // Copies only paintBox.Height rows, unscaled, at the cell's origin;
                            // the clip set to r trims anything that extends past the cell.
                            g.DrawImageUnscaled(image, new Rectangle(r.X, r.Y, r.Width, paintBox.Height));

                            // Hide the date area when there is no date
                            if (value == null || paintBox.Value == paintBox.MinDate)
                            {
                                // Blanks the panel's width, or 20 pixels less when SpinButton is
                                // true so the arrows stay visible. A 100-pixel panel blanks 80
                                // pixels, while a panel of 20 pixels or less is blanked in full.
                                int w = panelPaint.Width;
                                if (SpinButton && w > 20)
                                    w = w - 20;
                                Rectangle newR = new Rectangle(r.X, r.Y, w, r.Height);
                                g.FillRectangle(backBrush, newR);
                            }
                        }
                    }
                }
            }
            finally
            {
                if (clipRegion != null)
                {
                    clipRegion.Dispose();
                }
            }
            // Restore old region.
            g.Clip = oldRegion;
        }

        /// <summary>
        /// Returns editor control.
        /// </summary>
        public override Control GetEditorControl(Control parent, FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
        {
            // Read-only cells get null instead of the panel.
            if (ReadOnly)
            {
                return null;
            }

            // A single panelEdit instance is reused for each edit, so it takes the current cell's
            // colors and font every time it is handed out.
            panelEdit.BackColor = appearance.BackColor;
            panelEdit.ForeColor = appearance.ForeColor;
            panelEdit.Font = appearance.Font;
            // Made visible here because StopEditing and PaintCell hide it.
            panelEdit.Visible = true;

            return panelEdit;
        }

        /// <summary>
        /// Returns value of the date picker.
        /// </summary>
        public override object GetEditorValue()
        {
            // The picker's date, or null when it holds the MinDate marker for no date.
            if (editBox.Value == editBox.MinDate)
            {
                return null;
            }
            return editBox.Value;
        }

        /// <summary>
        /// Assigns through Text, so the picker parses value.ToString() itself. A null value leaves
        /// the picker at its MinDate marker for no date.
        /// </summary>
        public override void SetEditorValue(object value)
        {

            // Set before writing to editBox, so the ValueChanged that the write raises is not
            // passed on; it is cleared at the end.
            settingEditorValue = true;

            if (value != null)
            {
                if (editBox == null)
                {
                    return;
                }

                if (value == null)
                {
                    editBox.Text = null;
                }
                else
                {
                    // Any non-null value goes through its ToString text, which the picker parses
                    // according to its own rules.
                    editBox.Text = value.ToString();
                }
            }
            else if (editBox != null)
            {
                // GetEditorValue turns this MinDate back into null, so a null cell value
                // round-trips.
                editBox.Value = editBox.MinDate;
            }

            settingEditorValue = false;
            
           
        }

        /// <summary>
        /// Gets the TextImage for the target object in its current state, formatted according to the Format rules
        /// </summary>
        /// <param name="obj">the object to format</param>
        public override string Format(object obj)
        {
            // Any value that is not a DateTime formats as empty text, and PaintCell uses that
            // empty text to blank the date.
            if (!(obj is DateTime))
            {
                return string.Empty;
            }

            // Only editBox.CustomFormat is read, not editBox.Format. After TimeOnly, which changes
            // only Format, painted text still follows the last custom pattern.
            string ss = "MM/dd/yyyy";
            if (!string.IsNullOrEmpty(editBox.CustomFormat))
            {
                ss = editBox.CustomFormat;
            }

            return ((DateTime)obj).ToString(ss);
        }

       
        /// <summary>
        /// Get the recommended size for the editor
        /// </summary>
        /// <param name="value">the current value of the cell</param>
        public override Size GetPreferredSize(Graphics g, Size size, FarPoint.Win.Spread.Appearance appearance, object value, float zoomFactor)
        {
            // Keeps the offered width and asks for a fixed height of 22 pixels, regardless of
            // value, font or zoom.
            return new Size(size.Width, 22);
        }

        /// <summary>
        /// Stops editing.
        /// </summary>
        public override bool StopEditing()
        {
            // hide editor for paint.
            panelEdit.Visible = false;

            return base.StopEditing();
        }

        #endregion

        public DateTimeFormat DateTimeFormat
        {
            get
            {
                return _dateTimeFormat;
            }
            set
            {
                _dateTimeFormat = value;

                // Maps each listed DateTimeFormat to a picker pattern; any other value leaves
                // editBox as it is. TimeOnly switches to the picker's built-in time display and
                // keeps the old CustomFormat.
                switch (_dateTimeFormat)
                {
                    case DateTimeFormat.ShortDate:
                        editBox.Format = DateTimePickerFormat.Custom;
                        editBox.CustomFormat = "MM/dd/yyyy";
                        break;
                    case DateTimeFormat.LongDate:
                        editBox.Format = DateTimePickerFormat.Custom;
                        editBox.CustomFormat = "MMMM dd, yyyy";
                        break;
                    case DateTimeFormat.ShortDateWithTime:
                        editBox.Format = DateTimePickerFormat.Custom;
                        editBox.CustomFormat = "MM/dd/yyyy hh:mm tt";
                        break;
                    case DateTimeFormat.LongDateWithTime:
                        editBox.Format = DateTimePickerFormat.Custom;
                        editBox.CustomFormat = "MMMM dd, yyyy hh:mm tt";
                        break;
                    case DateTimeFormat.TimeOnly:
                        editBox.Format = DateTimePickerFormat.Time;
                        break;
                    case DateTimeFormat.UserDefined:
                        editBox.Format = DateTimePickerFormat.Custom;
                        // Uses whatever UserDefinedFormat holds now; a later change to
                        // UserDefinedFormat updates the pickers again through its own setter.
                        editBox.CustomFormat = this.UserDefinedFormat;
                        break;
                }
                // paintBox copies editBox after every change so that painted cells match the
                // editor.
                paintBox.Format = editBox.Format;
                paintBox.CustomFormat = editBox.CustomFormat;
            }
        }

        /// <summary>
        /// Iniialize to Spin Button
        /// </summary>
        public bool SpinButton { get; set; }

        public string UserDefinedFormat
        {
            get
            {
                return _userDefinedFormat;
            }
            set
            {
                _userDefinedFormat = value;
                // The pattern reaches the pickers only while DateTimeFormat is UserDefined;
                // otherwise it is stored until DateTimeFormat is switched to UserDefined.
                if (DateTimeFormat == DateTimeFormat.UserDefined)
                {
                    editBox.Format = DateTimePickerFormat.Custom;
                    editBox.CustomFormat = value;
                    paintBox.Format = editBox.Format;
                    paintBox.CustomFormat = editBox.CustomFormat;
                }
            }
        }

        public string DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public bool IsHyperLink { get; set; }

    }
}
