/*
 * Draws a small expander glyph: a square with a horizontal bar, plus a vertical bar while
 * collapsed. Setting Expanded repaints only when the value actually changes.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls.Find
{
	public class ControlMultiSelectList : System.Windows.Forms.UserControl
	{
		private bool expanded;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ControlMultiSelectList()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ControlMultiSelectList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "ControlMultiSelectList";
			this.Size = new System.Drawing.Size(20, 20);
			this.ResumeLayout(false);
		}

		protected override void OnPaint(PaintEventArgs e) 
		{
			base.OnPaint (e);

			using (Pen pen = new Pen(ForeColor))
			{
				int size = Height - 4;  // 2 pixel border
				// Keeping the size even centres the bars. Height 20 gives size 16, halfSize 7 and
				// midY 10, so the horizontal bar runs from x 4 to 16 and the vertical bar at x 10
				// runs from y 4 to 16. Height 21 gives 17, which rounds down to the same 16.
				if (!Uty.IsEven(size))
					size--;
				int halfSize = (size - 2) / 2;  // 2 pixel padding

				int top = 2;
				int left = 2;
				e.Graphics.DrawRectangle(pen, left, top, size, size);
				int midY = top + size / 2;
				e.Graphics.DrawLine(pen, left + 2, midY, left + halfSize * 2, midY);  // Horizontal

				if (!expanded)
				{
					e.Graphics.DrawLine(pen, left + 1 + halfSize, midY + 1 - halfSize,
						left + 1 + halfSize, midY - 1 + halfSize);   // Vertical
				}
			}
		}
		
		public bool Expanded
		{
			get
			{
				return expanded;
			}
			set
			{
				if (expanded != value)
				{
					expanded = value;
					this.Invalidate();
				}
			}
		}
	}
}
