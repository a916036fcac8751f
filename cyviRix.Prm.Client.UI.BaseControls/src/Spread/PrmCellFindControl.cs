/*
 * Supplies a FarPoint Spread cell type that paints and edits a find-text selection held as a
 * PrmCellFindControlValue (text, one GUID and a selected-items collection). It keeps two find
 * controls: ctrlPaint is only drawn into a bitmap so painted cells look like the editor, while
 * ctrlFind is the single editor handed to Spread for whichever cell is being edited. Editing
 * follows Spread's order: GetEditorControl resets and shows ctrlFind, SetEditorValue loads the
 * cell's value into it, GetEditorValue builds a new value from it, and StopEditing hides it unless
 * its dialog was canceled. Format produces the painted text, and the nested Comparer orders values
 * by their text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
	/// <summary>
	/// Summary description for ItemFindCellType.
	/// </summary>
	public class PrmColumnFindControl : GeneralCellType
	{
		/// <summary>
		/// One editor instance shared by every cell of this type, so GetEditorControl and
		/// SetEditorValue clear it before each use.
		/// </summary>
		private CellInternalFindTextControl ctrlFind;
		/// <summary>
		/// Used only for rendering; PaintCell resizes it to each cell and draws it into a bitmap,
		/// and GetEditorControl never returns it.
		/// </summary>
		private CellInternalFindTextControl ctrlPaint;

		/// <summary>
		/// Both controls take ReadOnly from the cell type as it stands during construction; only
		/// ctrlFind gets event handlers.
		/// </summary>
		public PrmColumnFindControl()
		{
			ctrlPaint = new CellInternalFindTextControl();
			((ISupportInitialize)ctrlPaint).BeginInit();
			ctrlPaint.Location = new Point(0,0);
			ctrlPaint.Dock = DockStyle.None;
			ctrlPaint.Name = "ctrlPaint";
			ctrlPaint.BorderStyle = BorderStyle.None;
			ctrlPaint.ReadOnly = this.ReadOnly;
			ctrlPaint.UseWaitCursor = false;
			ctrlPaint.Size = new Size(30,22);
			((ISupportInitialize)ctrlPaint).EndInit();
			
			ctrlFind = new CellInternalFindTextControl();
			((ISupportInitialize)ctrlFind).BeginInit();
			ctrlFind.Location = new Point(0,0);
			ctrlFind.Dock = DockStyle.None;
			ctrlFind.Name = "ctrlFind";
			ctrlFind.BorderStyle = BorderStyle.None;
			ctrlFind.ReadOnly = this.ReadOnly;
			ctrlFind.UseWaitCursor = false;
			ctrlFind.Size = new Size(45,22);
			ctrlFind.SelectionChanged += new EventHandler(ctrlFind_SelectionChanged);
			// Hooks the rich text box inside MultiSelectText so the Tab key can be handled before
			// the control processes it.
			ctrlFind.MultiSelectText.InternalRichTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(InternalRichTextBox_PreviewKeyDown);
			((ISupportInitialize)ctrlFind).EndInit();
		}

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

        public override void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
			// The clip is saved here and restored at the end, because the using blocks below
			// replace it twice.
			Region originalClip = g.Clip;
			string theStringToPaint = this.Format(value);
			Color theForeColor = appearance.ForeColor;
			Color theBackColor = appearance.BackColor;

			// A selection in the appearance hides the shared editor so it is not left showing over
			// a cell that is being repainted.
			if (appearance.ContainsSelection)
			{
				ctrlFind.Visible = false;
			}

			ctrlPaint.Size = new Size(r.Width, r.Height);
			using (g.Clip = new Region(r))
			{
				using (Brush foreBrush = new SolidBrush(theForeColor))
				{
					using (Brush backBrush = new SolidBrush(theBackColor))
					{
						g.FillRectangle(backBrush, r);
						// When the device DPI differs from PrmApplication.XDPI, the text is drawn
						// directly with the font scaled by zoomFactor; otherwise the paint control
						// is rendered to a bitmap and the text is drawn over its text area.
						if( g.DpiX != PrmApplication.XDPI )
						{
							using (Font f = new Font(appearance.Font.FontFamily, appearance.Font.Size * zoomFactor))
							{
								g.DrawString(theStringToPaint, f, foreBrush, r.X, r.Y);
							}
						}
						else
						{
							using (Bitmap bitmap = new Bitmap(ctrlPaint.Width, ctrlPaint.Height, g))
							{
								ctrlPaint.BackColor = theBackColor;
								ctrlPaint.DrawToBitmap(bitmap, new Rectangle(0, 0, ctrlPaint.Width, ctrlPaint.Height));
								g.DrawImageUnscaled(bitmap, r);
								// Example: with r.X = 100 and a TextRectangle at X 3 and width 40,
								// text is clipped to x 103 to 143 over the full cell height and
								// drawn at x 101, two pixels below r.Y.
								Rectangle textRectangle = new Rectangle(r.X + ctrlPaint.TextRectangle.X, r.Y, 
									ctrlPaint.TextRectangle.Width, r.Height);
								using (g.Clip = new Region(textRectangle))
								{
									g.DrawString(theStringToPaint, appearance.Font, foreBrush,
										textRectangle.X -2 , textRectangle.Y +2 );
								}
							}
						}
					}
				}
			}
			g.Clip  = originalClip;

		}

		/// <summary>
		/// In read-only mode a null editor means Spread opens none; otherwise the leftover
		/// selection and text from the last edited cell are cleared and the cell's colors and font
		/// are copied.
		/// </summary>
		public override Control GetEditorControl(Control parent, FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
		{
			if (this.ReadOnly)
			{
				return null;
			}

			ctrlFind.BackColor = appearance.BackColor;
			ctrlFind.ForeColor = appearance.ForeColor;
			ctrlFind.Font = appearance.Font;
			ctrlFind.SelectedItems.Clear();
			ctrlFind.Text = "";
			ctrlFind.Visible = true;

			return this.ctrlFind;
		}

		/// <summary>
		/// A value of any other type, or null, just clears the editor.
		/// </summary>
		public override void SetEditorValue(object value)
		{
			if (value != null && value is PrmCellFindControlValue)
			{
				PrmCellFindControlValue crls = (PrmCellFindControlValue)value;
				this.ctrlFind.SelectedItems.Clear();
				this.ctrlFind.Text = crls.Text;
				// In multi-select mode the GUIDs of all selected items are loaded together; in
				// single mode only SelectedGuid is loaded.
				if (this.ctrlFind.MultiSelect)
				{
					if (crls.SelectedItems != null)
					{
						Guid[] guids = new Guid[crls.SelectedItems.Count];
						for (int i = 0; i < crls.SelectedItems.Count; i++)
						{
							guids[i] = crls.SelectedItems[i].GuidKey;
						}
						this.ctrlFind.LoadData(guids);
					}
				}
				else
				{
					// Guid.Empty means nothing was selected, so the editor keeps only the restored
					// Text.
					if (!crls.SelectedGuid.Equals(Guid.Empty))
					{
						this.ctrlFind.LoadData(crls.SelectedGuid);
					}
				}
			}
			else
			{
				this.ctrlFind.SelectedItems.Clear();
				this.ctrlFind.Text = "";
			}
		}

		/// <summary>
		/// A fresh collection is passed to SelectedItems.Clone and that collection, not the
		/// editor's own, is placed in the returned value.
		/// </summary>
		public override object GetEditorValue()
		{
			SelectedItemsCollection clone = new SelectedItemsCollection();
			this.ctrlFind.SelectedItems.Clone(clone);
			return new PrmCellFindControlValue(this.ctrlFind.Text, this.ctrlFind.SelectedGuid, clone);
		}

		/// <summary>
		/// Example: in multi-select mode with items named A and B the result is "A; B"; with no
		/// items, or outside multi-select, it falls back to the value's Text, and anything that is
		/// not a PrmCellFindControlValue gives an empty string.
		/// </summary>
		public override string Format(object obj)
		{
			string output = String.Empty;
			if (obj != null && obj is PrmCellFindControlValue)
			{
				PrmCellFindControlValue pv = obj as PrmCellFindControlValue;
				// The mode comes from the shared editor control, not from the value being
				// formatted.
				if (this.ctrlFind.MultiSelect && pv.SelectedItems != null)
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					foreach (SelectedItem item in pv.SelectedItems)
					{
						if (sb.Length > 0)
						{
							sb.Append("; ");
						}
						sb.Append(item.Name);
					}
					output = sb.ToString();
				}
				if (output == string.Empty)
				{
					output = pv.Text;
				}
			}
			return output;
		}

		public override Size GetPreferredSize(Graphics g, Size size, FarPoint.Win.Spread.Appearance appearance, object value,
			float zoomFactor)
		{
			// Height is always 22 pixels; the width Spread offers is kept.
			return new Size(size.Width, 22);
		}

		public override bool StopEditing()
		{
			// A canceled find dialog returns false and leaves the editor visible, so the edit does
			// not end.
			if (this.ctrlFind.DialogCanceled)
			{
				return false;
			}

			this.ctrlFind.Visible = false;
			return base.StopEditing();
		}

        #region Event handling
        [Category(" Dralano")]
        #pragma warning disable 67
        public event EventHandler SelectionChanged;
        #pragma warning restore 67

        /// <summary>
		/// Called when the selection changes.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnSelectionChanged(EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this,e);
			}
		}

		private void ctrlFind_SelectionChanged(object sender, System.EventArgs e)
		{
			OnSelectionChanged(e);
			ctrlFind.UseWaitCursor = false;
		}

		private void InternalRichTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// KeyValue 9 is the Tab key, which moves focus back to the multi-select text.
			if (e.KeyValue == 9)
			{
				ctrlFind.MultiSelectText.Focus();
			}
		}
		#endregion

		/// <summary>
		/// Returns the shared editor, so changes made through it apply to every cell using this
		/// cell type.
		/// </summary>
		[Description("WARNING: The same find control object may be used for all rows.  This property allows access to " +
			"all the public properties and methods of the find control class.")]
		public CellInternalFindTextControl FindControl
		{
			get
			{
				return this.ctrlFind;
			}
		}

		#region Comparer class
		/// <summary>
		/// Anything that is not a PrmCellFindControlValue counts as null and sorts first; two
		/// values compare by Text with string.Compare.
		/// </summary>
		public class Comparer : IComparer
		{

			public int Compare(object x, object y)
			{
				PrmCellFindControlValue a = x as PrmCellFindControlValue;
				PrmCellFindControlValue b = y as PrmCellFindControlValue;
				if (a == null && b == null)
				{
					return 0;
				}
				else if (a == null && b != null)
				{
					return -1;
				}
				else if (a != null && b == null)
				{
					return 1;
				}
				else
				{
					return string.Compare(a.Text, b.Text);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes parts of FindTextControl that the cell types need: the inner text area for painting
	/// and MultiSelectText for key handling.
	/// </summary>
	public class CellInternalFindTextControl : FindTextControl
	{
		/// <summary>
		/// Hides the base property so a new back color also reaches the inner multi-select text
		/// when it exists.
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
				if (prmMultiSelectText != null)
				{
					prmMultiSelectText.BackColor = value;
				}
			}
		}

		public Rectangle TextRectangle
		{
			get { return prmMultiSelectText.TextRectangle; }
		}

		public PrmMultiSelectText MultiSelectText
		{
			get { return prmMultiSelectText; }
		}
	}

	#region CellFindControlValue class
	/// <summary>
	/// Cell value for PrmColumnFindControl; the defaults are empty text, Guid.Empty and an empty
	/// collection.
	/// </summary>
	public class PrmCellFindControlValue
	{
		public string Text = "";
		public Guid SelectedGuid = Guid.Empty;
		public SelectedItemsCollection SelectedItems = new SelectedItemsCollection();

		public PrmCellFindControlValue()
		{
		}

		public PrmCellFindControlValue(string text, Guid selectedGuid, SelectedItemsCollection selectedItems)
		{
			this.Text = text;
			this.SelectedGuid = selectedGuid;
			this.SelectedItems = selectedItems;
		}
	}
	#endregion
}
