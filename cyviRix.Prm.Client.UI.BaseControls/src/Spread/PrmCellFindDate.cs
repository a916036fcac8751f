/*
 * Supplies a Spread cell type for date find boxes, with one rendering-only control (ctrlPaint) and
 * one shared editor (ctrlFind). PaintCell turns a DateTime, NeoDate or PrmDateTime into a short
 * date and draws it either as plain text or over a bitmap of ctrlPaint, depending on DPI. The
 * editor works only with text: SetEditorValue writes a date or string into it and GetEditorValue
 * returns its Text, so an edited cell ends up holding a string. StopEditing keeps the editor open
 * if its dialog was canceled.
 */
using System;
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
	/// Summary description for CellTypeFindDate.
	/// </summary>
	public class PrmCellFindDate : GeneralCellType
	{
		private CellInternalFindDateBox ctrlFind;
		private CellInternalFindDateBox ctrlPaint;
		
		/// <summary>
		/// ctrlFind's location is not set here; both controls start at 30 by 22 and PaintCell
		/// resizes ctrlPaint to each cell.
		/// </summary>
		public PrmCellFindDate()
		{
			ctrlPaint = new CellInternalFindDateBox();
			ctrlPaint.Location = new Point (0,0);
			ctrlPaint.Dock = DockStyle.None;
			ctrlPaint.Name = "ctrlPaint";			
			ctrlPaint.BorderStyle = BorderStyle.None;
			ctrlPaint.UseWaitCursor = false;
			ctrlPaint.Size = new Size(30,22);

			ctrlFind = new CellInternalFindDateBox();
			ctrlFind.Dock = DockStyle.None;
			ctrlFind.Name = "ctrlFind";			
			ctrlFind.BorderStyle = BorderStyle.None;
			ctrlFind.UseWaitCursor = false;
			ctrlFind.Size = new Size(30,22);
			ctrlFind.SelectionChanged += new EventHandler(ctrlFind_SelectionChanged);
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

		/// <summary>
		/// Only clears the wait cursor; this cell type raises no selection event of its own.
		/// </summary>
		private void ctrlFind_SelectionChanged(object sender, System.EventArgs e)
		{
			ctrlFind.UseWaitCursor = false;
		}

		
		public override void PaintCell(Graphics g,	Rectangle r,FarPoint.Win.Spread.Appearance appearance, object value,bool isSelected,bool isLocked,float zoomFactor)
		{
			Region originalClip = g.Clip;
			Color theBackColor = appearance.BackColor;
			string theStringToPaint = string.Empty;

			if (appearance.ContainsSelection)
			{
				ctrlFind.Visible = false;
			}
			// A null value paints as empty; any non-null value that is not one of the three date
			// types must be a string for the cast to succeed.
			if (value != null)
			{
				if (value is DateTime)
				{
					theStringToPaint = ((DateTime)value).ToShortDateString();
				}
				else if (value is NeoDate)
				{
					theStringToPaint = ((NeoDate)value).ToShortDateString();
				}
				else if (value is PrmDateTime)
				{
					theStringToPaint = ((PrmDateTime)value).ToShortDateString();
				}
				else
				{
					theStringToPaint = (string)value;
				}
			}


			using (g.Clip = new Region(r))
			{
				using (Brush foreBrush = new SolidBrush(appearance.ForeColor))
				{
					using (Brush backBrush = new SolidBrush(theBackColor))
					{
						ctrlPaint.BackColor = theBackColor;
						ctrlPaint.Size = new Size(r.Width,r.Height);

						// With a DPI that differs from PrmApplication.XDPI, the text is drawn with
						// the font scaled by zoomFactor; otherwise ctrlPaint's bitmap is drawn and
						// the text placed over its text area.
						if( g.DpiX != PrmApplication.XDPI )
						{
							using (Font f = new Font(appearance.Font.FontFamily, appearance.Font.Size*zoomFactor))
							{    
								g.FillRectangle(backBrush, r);
								g.DrawString(theStringToPaint, f, foreBrush, r.X, r.Y);
							}
						}
						else
						{
							using (Bitmap bitmap = new Bitmap(ctrlPaint.Width, ctrlPaint.Height, g))
							{
								ctrlPaint.BackColor = theBackColor;
								g.FillRectangle(backBrush, r);
								ctrlPaint.DrawToBitmap(bitmap, new Rectangle(0, 0, ctrlPaint.Width,ctrlPaint.Height));
								g.DrawImageUnscaled(bitmap, r.X, r.Y);
								// Example: with a TextRectangle at X 2 and width 50, text is
								// clipped to a box starting at r.X + 2 that is 48 pixels wide.
								Rectangle textRectangle = new Rectangle(r.X + ctrlPaint.TextRectangle.X, r.Y, 
									ctrlPaint.TextRectangle.Width - (ctrlPaint.TextRectangle.X), r.Height);
								using (g.Clip = new Region(textRectangle))
								{
									g.DrawString(theStringToPaint, appearance.Font, foreBrush, r.X + (ctrlPaint.TextRectangle.X), r.Y);
								}
							}
						}
					}
				}
			}
			g.Clip  = originalClip;

		}

		
		/// <summary>
		/// Read-only returns null so no editor opens; otherwise the editor takes the cell's colors
		/// and font and starts with empty text.
		/// </summary>
		public override Control GetEditorControl(Control parent, FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
		{

			if (this.ReadOnly)
			{
				return null;
			}

			//Need to explicitly set the BackColor and ForeColor for the control for proper rendering.
			ctrlFind.BackColor = appearance.BackColor;
			ctrlFind.ForeColor = appearance.ForeColor;
			ctrlFind.Font = appearance.Font;

			ctrlFind.Text = "";
			ctrlFind.Visible = true;

			return this.ctrlFind;
		}

		public override void SetEditorValue(object value)
		{
			// A DateTime is written as its date part at midnight in the current culture's format;
			// other non-string types leave the editor text as it was.
			if (value != null)
			{
				if (value is DateTime)
				{
					ctrlFind.Text = ((DateTime)value).Date.ToString();
				}

				if (value is string)
				{
					ctrlFind.Text = (string)value;
				}
			}
			else
			{
				ctrlFind.Text = "";
			}
		}
		
		public override object GetEditorValue()
		{
			return ctrlFind.Text;
		}

		public override bool StopEditing()
		{
			// A canceled dialog returns false so editing continues with the editor still shown.
			if(ctrlFind.DialogCanceled)
			{
				return false;
			}

			ctrlFind.Visible = false;
			return base.StopEditing();
		}
	}

	/// <summary>
	/// Exposes the inner date text box: BackColor is passed on to it, and TextRectangle gives
	/// PaintCell the area for the text.
	/// </summary>
	public class CellInternalFindDateBox : FindDateBox
	{
		public new Color BackColor 
		{ 
			get 
			{ 
				return base.BackColor; 
			} 
			set 
			{ 
				base.BackColor = value; 
				textDate.BackColor = value; 
			} 
		}

		public Rectangle TextRectangle
		{
			get { return textDate.TextRectangle ;}
		}
	}
}
