using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
	/// <summary>
	/// Cell type that hosts one find text control, used both as the in-place editor and as the
	/// source of the painted text.
	/// </summary>
	public class PrmSingleCellFindControl : GeneralCellType
	{
		private CellInternalFindTextControl ctrlFind;
		public bool GetEditorValueAsGuid;
		public Object Tag;

		/// <summary>
		/// Constructs a Spread GeneralCellType for displaying patients with the given selector.
		/// </summary>
		/// <param name="findTableName">The selector to use to find patients.</param>
		public PrmSingleCellFindControl(string findTableName) : this(findTableName, false){}
		
		/// <summary>
		/// Constructs a Spread GeneralCellType for displaying patients with the given selector.
		/// </summary>
		/// <param name="findTableName">The selector to use to find patients.</param>
		public PrmSingleCellFindControl(string findTableName, bool MultiSelect)
		{
			// The find control is created once per cell type instance, so every cell sharing this
			// type shares its selection.
			ctrlFind = new CellInternalFindTextControl();
			((ISupportInitialize)ctrlFind).BeginInit();
			ctrlFind.Location = new Point(0,0);
			ctrlFind.Name = "ctrlFind";
			ctrlFind.FindTableName = findTableName;
			ctrlFind.BorderStyle = BorderStyle.None;
			// ReadOnly is read during construction, so later changes to ReadOnly do not reach the
			// control.
			ctrlFind.ReadOnly = this.ReadOnly;
			ctrlFind.UseWaitCursor = false;
			ctrlFind.MultiSelect = MultiSelect;
			ctrlFind.ShowSelectedItems();
			ctrlFind.SelectionChanged += new EventHandler(ctrlFind_SelectionChanged);
			((ISupportInitialize)ctrlFind).EndInit();
		}

		/// <summary>
		/// Hides rather than overrides the base Dispose, so it runs only when called through this
		/// type.
		/// </summary>
		public void Dispose()
		{
			if (ctrlFind != null && !ctrlFind.IsDisposed)
			{
				ctrlFind.Dispose();
			}
			base.Dispose();
		}

		public override Size GetPreferredSize(Graphics g, Size size, FarPoint.Win.Spread.Appearance appearance, object value, float zoomFactor)
		{

			// Height is fixed at 23 pixels whatever the content; only the width follows the
			// requested size.
			return new Size(size.Width, 23);
		}

        public override void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
		{
			// The clip is saved first because the using block below replaces it and disposes the
			// temporary region.
			Region originalClip = g.Clip;
			ctrlFind.Size = new Size(r.Width, r.Height);
			using (g.Clip = new Region(r))
			{
				using (Brush foreBrush = new SolidBrush(appearance.ForeColor))
				{
					// When the display DPI differs from the application DPI, plain text is drawn
					// scaled by zoomFactor instead of capturing the control, so the drawing is not
					// scaled wrongly.
					if( g.DpiX != PrmApplication.XDPI )
					{
						using( Brush backBrush = new SolidBrush(appearance.BackColor) )
						{
							g.FillRectangle(backBrush, r);
							using (Font f = new Font(appearance.Font.FontFamily, appearance.Font.Size*zoomFactor))
							{
								// The painted text comes from the control, not from the value
								// passed in, so all cells sharing this type show the same text.
								g.DrawString(this.ctrlFind.Text, f, foreBrush, r.X, r.Y);
							}
							
						}
					}
					else
					{
						ctrlFind.BackColor = appearance.BackColor;
						// At the application DPI the control itself is captured to a bitmap so the
						// cell looks like the editor.
						using (Bitmap bitmap = new Bitmap(ctrlFind.Width, ctrlFind.Height))
						{
							ctrlFind.DrawToBitmap(bitmap, new Rectangle(0, 0, ctrlFind.Width, ctrlFind.Height));
							g.DrawImageUnscaled(bitmap, r);
						}

					}
				}
			}
			g.Clip = originalClip;
		}

		/// <summary>
		/// Constructs a Spread editor the size of the ctrlFind.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="appearance"></param>
		/// <param name="zoomFactor"></param>
		/// <returns>Returns a Spread editor the size of the ctrlFind.</returns>
		public override Control GetEditorControl(Control parent, FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
		{

			// A read-only cell gets no editor, so Spread does not enter edit mode.
			if (this.ReadOnly)
			{
				return null;
			}
			
			//Set the back color so scrolling does not cause flicker
			ctrlFind.BackColor = appearance.BackColor;

			return this.ctrlFind;
		}

		/// <summary>
		/// Constructs a Spread editor the size of the ctrlFind.
		/// </summary>
		/// <param name="appearance"></param>
		/// <param name="zoomFactor"></param>
		/// <returns>Returns a Spread editor the size of the ctrlFind.</returns>
		public override Control GetEditorControl(FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
		{
			if (this.ReadOnly)
			{
				return null;
			}
			//Set the back color so scrolling does not cause flicker
			ctrlFind.BackColor = appearance.BackColor;

			return this.ctrlFind;

		}

		/// <summary>
		/// Gets the selected Guid when GetEditorValueAsGuid is set, otherwise the selected items.
		/// </summary>
		/// <returns>Returns the selected Guid or the selected items.</returns>
		public override object GetEditorValue()
		{
			// Returns a Guid when GetEditorValueAsGuid is set, otherwise the live SelectedItems
			// collection rather than a copy.
			if (GetEditorValueAsGuid)
				return ctrlFind.SelectedGuid;
			else
				return ctrlFind.SelectedItems;
			
		}

        /// <summary>
        /// Ignores obj and joins the current selection names with ";" with no space, e.g.
        /// "Smith;Jones"; an empty selection gives an empty string.
        /// </summary>
        public override string Format(object obj)
        {
            if (ctrlFind != null)
            {
                StringBuilder sb = new StringBuilder();

                foreach (SelectedItem item in ctrlFind.SelectedItems)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(";");
                    }
                    sb.Append(item.Name);
                }
                return sb.ToString();
            }
            return "";
        }

		/// <summary>
		/// Gets the ControlContext object from the ctrlFind.
		/// </summary>
		public ControlContext ControlContext
		{
			get
			{
				if (ctrlFind == null)
				{
					return null;
				}
				return ctrlFind.ControlContext;
			}
		}

		public void LoadData(Guid guid)
		{
			ctrlFind.LoadData(guid);
		}
		
		public void LoadData(string name)
		{
			// A name-only load passes null for the first argument.
			ctrlFind.LoadData(null, name);
		}

		public void LoadData(Int32 val)
		{
			ctrlFind.LoadData(val);
		}

		public void ShowSelectedItems()
		{
			ctrlFind.ShowSelectedItems();
		}

		public void ShowSelectedItems(bool blnValid)
		{
			ctrlFind.ShowSelectedItems(blnValid,null);
		}

		public void Clear()
		{
			this.ctrlFind.Clear();
		}

		/// <summary>
		/// Returns the FindControl used by the cell.
		/// </summary>
		public FindTextControl FindControl
		{
			get
			{
				return this.ctrlFind;
			}
		}

		#region Event handling
		#pragma warning disable 67
		/// <summary>
		/// Raised through ctrlFind_SelectionChanged; warning 67 is suppressed only because it is
		/// raised via OnSelectionChanged.
		/// </summary>
		[Category(" Dralano")]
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

		/// <summary>
		/// Forwards the ctrlFind SelectionChanged event to OnSelectionChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctrlFind_SelectionChanged(object sender, System.EventArgs e)
		{
			OnSelectionChanged(e);
			// The wait cursor is cleared after subscribers have run, since a handler may have
			// turned it on.
			ctrlFind.UseWaitCursor = false;
		}
		#endregion

		/// <summary>
		/// Gets the SelectedItemsCollection for the ctrlFind.
		/// </summary>
		public SelectedItemsCollection SelectedItems
		{
			get
			{
				return ctrlFind.SelectedItems;
			}
		}
	}
}
