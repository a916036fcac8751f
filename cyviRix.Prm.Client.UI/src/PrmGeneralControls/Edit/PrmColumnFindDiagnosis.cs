/*
 * A grid cell type for a diagnosis search column. It draws each cell from a hidden paint control
 * and edits with one shared find control. Cell values are PrmCellFindDiagnosisValue objects.
 * SetEditorValue loads a value into the find control, GetEditorValue builds a new value from it,
 * and Format turns a value into display text. StopEditing keeps an edit open while the find
 * control reports a cancelled dialog. Selection changes in the editor are raised again as this
 * cell type's SelectionChanged event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Appearance = FarPoint.Win.Spread.Appearance;
using System.Collections;
using cyviRix.Prm.Client.Data;
using System.Resources;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// A single instance serves every cell of the column, so both controls below are shared across
    /// rows and per-cell data lives only in the cell values.
    /// </summary>
    public class PrmColumnFindDiagnosis : FarPoint.Win.Spread.CellType.GeneralCellType
    {
        /// <summary>
        /// Editor returned for every row, created as a MobileFindDiagnosis; its state must be reset
        /// or reloaded each time it is handed out.
        /// </summary>
        private BaseControls.FindTextControl ctrlFind;
        /// <summary>
        /// Never placed on a form; PaintCell only resizes it and renders it to a bitmap.
        /// </summary>
        private CellInternalFindTextDiagnosis ctrlPaint;

        public PrmColumnFindDiagnosis()
        {
            this.ctrlPaint = new CellInternalFindTextDiagnosis();
            this.ctrlPaint.BeginInit();
            this.ctrlPaint.Location = new System.Drawing.Point(0, 0);
            this.ctrlPaint.Dock = System.Windows.Forms.DockStyle.None;
            this.ctrlPaint.Name = "ctrlPaint";
            this.ctrlPaint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // ReadOnly is read only here, so later changes to ReadOnly are not copied to either
            // control, although GetEditorControl checks it again.
            this.ctrlPaint.ReadOnly = this.ReadOnly;
            this.ctrlPaint.UseWaitCursor = false;
            this.ctrlPaint.Size = new System.Drawing.Size(30, 22);
            this.ctrlPaint.EndInit();

            this.ctrlFind = new PrmGeneralControls.Find.IMO.MobileFindDiagnosis();
            this.ctrlFind.BeginInit();
            this.ctrlFind.Location = new System.Drawing.Point(0, 0);
            this.ctrlFind.Dock = System.Windows.Forms.DockStyle.None;
            this.ctrlFind.Name = "ctrlFind";
            this.ctrlFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctrlFind.ReadOnly = this.ReadOnly;
            this.ctrlFind.UseWaitCursor = false;
            this.ctrlFind.Size = new System.Drawing.Size(30, 22);
            // Lets selection changes made in the editor reach listeners of this cell type.
            this.ctrlFind.SelectionChanged += new EventHandler(ctrlFind_SelectionChanged);
            this.ctrlFind.EndInit();

        }

        /// <summary>
        /// Each control is disposed only if it exists and is not already disposed, then the base
        /// cell type is disposed.
        /// </summary>
        public void Dispose()
        {
            if (ctrlPaint != null && !ctrlPaint.IsDisposed)
            {
                ctrlPaint.Dispose();
            }
            if (ctrlFind != null && !ctrlFind.IsDisposed)
            {
                ctrlFind.Dispose();
            }
            base.Dispose();
        }

        public override void PaintCell(Graphics g,
            Rectangle r,
            Appearance appearance,
            object value,
            bool isSelected,
            bool isLocked, float zoomFactor)
        {
            // Saved because the clip is replaced twice below and must be put back for the rest of
            // the grid.
            Region oldClip = g.Clip;

            string text = this.Format(value);
            Color colorForeColor = appearance.ForeColor;
            Color colorBackColor = appearance.BackColor;

            // Hides the shared editor when the drawn cell is part of a selection.
            if (appearance.ContainsSelection)
            {
                this.ctrlFind.Visible = false;
            }

            // One paint control serves all cells, so it is resized to the current cell before
            // being rendered.
            this.ctrlPaint.Size = new System.Drawing.Size(r.Width, r.Height);

            // Clipping to the cell keeps long text and the bitmap from spilling into neighbouring
            // cells.
            using (Region clipRegion = g.Clip = new Region(r))
            {
                using (Brush fg = new SolidBrush(colorForeColor))
                using (Brush bg = new SolidBrush(colorBackColor))
                {
                    g.FillRectangle(bg, r);

                    // When the device DPI differs from the application's X DPI, the bitmap path is
                    // skipped and the text is drawn directly with the font scaled by zoomFactor;
                    // for example, 9 pt at zoom 1.5 becomes 13.5 pt.
                    if (g.DpiX != PrmApplication.XDPI)
                    {
                        using (Font f = new Font(appearance.Font.FontFamily, 
                            appearance.Font.Size * zoomFactor))
                        {
                            g.DrawString(text, f, fg, r.X, r.Y);
                        }
                    }
                    else
                    {
                        // Otherwise the control is rendered off-screen at the cell size and copied
                        // unscaled onto the cell.
                        using (Bitmap bmap = new Bitmap(this.ctrlPaint.Width, 
                            this.ctrlPaint.Height, g))
                        {
                            // Set before rendering so the bitmap's background matches the cell's
                            // background.
                            this.ctrlPaint.BackColor = colorBackColor;
                            this.ctrlPaint.DrawToBitmap(bmap, 
                                new Rectangle(0, 0, this.ctrlPaint.Width, 
                                this.ctrlPaint.Height));
                            g.DrawImageUnscaled(bmap, r);
                            // Narrows the clip to the control's text area across the full cell
                            // height; for example, a cell at X=100 with a text rectangle at X=4
                            // and width 20 clips to 104 through 124.
                            using (g.Clip = new Region(new Rectangle(
                                r.X + this.ctrlPaint.TextRectangle.X, r.Y, 
                                this.ctrlPaint.TextRectangle.Width, r.Height)))
                            {
                                // The text starts 2 px left of and 2 px below the text area's
                                // corner.
                                g.DrawString(text, appearance.Font, fg, 
                                    r.X + this.ctrlPaint.TextRectangle.X - 2, 
                                    r.Y + 2);
                            }
                        }
                    }
                }
            }

            g.Clip = oldClip;
        }

        public override Control GetEditorControl(Control parent, 
            Appearance appearance, float zoomFactor)
        {
            // Returning null leaves a read-only cell without an editor.
            if (this.ReadOnly) return null;
            this.ctrlFind.BackColor = appearance.BackColor;
            this.ctrlFind.ForeColor = appearance.ForeColor;
            this.ctrlFind.Font = appearance.Font;

            // Clears what the shared control held for the previous row; SetEditorValue then loads
            // this cell's value.
            this.ctrlFind.SelectedItems.Clear();
            this.ctrlFind.Text = "";

            this.ctrlFind.Visible = true;

            return this.ctrlFind;
        }        

        public override object GetEditorValue()
        {
            // The editor's items are cloned into a fresh collection, and that collection goes into
            // the new value.
            SelectedItemsCollection selectedItems = new SelectedItemsCollection();
            this.ctrlFind.SelectedItems.Clone(selectedItems);
            return new PrmCellFindDiagnosisValue(this.ctrlFind.Text, 
                this.ctrlFind.SelectedGuid, selectedItems);
        }
      
        public override void SetEditorValue(object value)
        {
            // Guards the case where no editor control exists.
            if (this.ctrlFind == null)
            {
                return;
            }
            if (value == null)
            {
                // A null value clears only the text; the selected items stay as they are.
                this.ctrlFind.Text = null;
                return;
            }
            else
            {
                if (value != null && value is PrmCellFindDiagnosisValue)
                {
                    PrmCellFindDiagnosisValue itemExtended = value as PrmCellFindDiagnosisValue;

                    this.ctrlFind.SelectedItems.Clear();
                    this.ctrlFind.Text = itemExtended.Text;
                    // In multi-select mode the text shown becomes the item names joined with "; ",
                    // so items A and B give "A; B"; with no items the value's own Text stays.
                    if (this.ctrlFind.MultiSelect && itemExtended.SelectedItems != null)
                    {
                        StringBuilder text = new StringBuilder();
                        foreach (SelectedItem selectedItem in itemExtended.SelectedItems)
                        {
                            if (text.Length > 0)
                            {
                                text.Append("; ");
                            }
                            text.Append(selectedItem.Name);
                        }
                        // Puts the value's selection into the editor so GetEditorValue can return
                        // it later.
                        itemExtended.SelectedItems.Clone(this.ctrlFind.SelectedItems);
                        if (text.Length > 0)
                        {
                            this.ctrlFind.Text = text.ToString();
                        }
                    }
                }
                else
                {
                    // Any value of another type empties the editor.
                    this.ctrlFind.SelectedItems.Clear();
                    this.ctrlFind.Text = "";
                }                
            }            
        }

        /// <summary>
        /// Uses the same "; " join as SetEditorValue when the shared editor is multi-select, and
        /// falls back to Text when the join is empty. Any other object, or null, formats as an
        /// empty string.
        /// </summary>
        public override string Format(object obj)
        {
            string text = string.Empty;

            if (obj != null && obj is PrmCellFindDiagnosisValue)
            {
                PrmCellFindDiagnosisValue itemExtended = obj as PrmCellFindDiagnosisValue;
                if (this.ctrlFind.MultiSelect && itemExtended.SelectedItems != null)
                {
                    StringBuilder strText = new StringBuilder();
                    foreach (SelectedItem selectedItem in itemExtended.SelectedItems)
                    {
                        if (strText.Length > 0)
                        {
                            strText.Append("; ");
                        }
                        strText.Append(selectedItem.Name);
                    }
                    text = strText.ToString();
                }
                if (string.IsNullOrEmpty(text))
                {
                    text = itemExtended.Text;
                }
            }
            return text;
        }

        public override Size GetPreferredSize(Graphics g, Size size, 
            Appearance appearance, object value, float zoomFactor)
        {
            // Every row asks for a fixed height of 21 px and keeps the width it is offered.
            return new Size(size.Width, 21);
        }

        public override bool StopEditing()
        {
            // Returning false keeps the edit open, and the editor visible, while the find control
            // reports a cancelled dialog.
            if (this.ctrlFind.DialogCanceled)
            {
                return false;
            }

            this.ctrlFind.Visible = false;
            return base.StopEditing();
        }

        [Category(" Dralano")]
        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        void ctrlFind_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(e);
            // Clears the wait cursor once listeners have handled the change.
            this.ctrlFind.UseWaitCursor = false;
        }

        [Description("WARNING: The same find control object may be used for all rows.  This property allows access to all the public properties and methods of the find control class.")]
        public BaseControls.FindTextControl FindControl
        {
            get { return ctrlFind; }
        }

        /// <summary>
        /// Sorts nulls and objects that are not PrmCellFindDiagnosisValue first and equal to each
        /// other. Other values are ordered by their Text with string.Compare.
        /// </summary>
        public class Comparer : System.Collections.IComparer
        {
            #region IComparer Members
            public int Compare(object x, object y)
            {
                PrmCellFindDiagnosisValue itemExtendedX =
                    x as PrmCellFindDiagnosisValue;
                PrmCellFindDiagnosisValue itemExtendedY =
                    y as PrmCellFindDiagnosisValue;
                if (itemExtendedX == null && itemExtendedY == null)
                    return 0;
                else if (itemExtendedX == null && itemExtendedY != null)
                    return -1;
                else if (itemExtendedX != null && itemExtendedY == null)
                    return 1;
                else
                    return string.Compare(itemExtendedX.Text, itemExtendedY.Text);
            }
            #endregion
        }
    }

    /// <summary>
    /// Holds a cell's display text, the selected Guid and the selected items. A default instance
    /// has empty text, Guid.Empty and an empty collection, while the full constructor stores
    /// whatever it is given, including null.
    /// </summary>
    public class PrmCellFindDiagnosisValue
    {
        public string Text = "";
        public Guid SelectedGuid = Guid.Empty;
        public SelectedItemsCollection SelectedItems = new SelectedItemsCollection();

        public PrmCellFindDiagnosisValue() { }

        public PrmCellFindDiagnosisValue(string text, Guid selectedGuid, 
            SelectedItemsCollection selectedItems)
        {
            Text = text;
            SelectedGuid = selectedGuid;
            SelectedItems = selectedItems;
        }
    }
}
