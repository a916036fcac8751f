using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for DividingLine.
	/// </summary>
	[ToolboxBitmap(typeof(PrmDividingLine), "Icons.DividingLine.ico"), DesignTimeVisible(true)]
	public class PrmDividingLine : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected Color topLineColor = Color.FromKnownColor(KnownColor.ControlDark);
		protected Color bottomLineColor = Color.FromKnownColor(KnownColor.ControlLightLight);

		// Constructor
		public PrmDividingLine()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// DesignMode is always false inside a constructor, so the background is made
			// transparent at design time as well.
			if (!DesignMode) 
			{
				this.BackColor = Color.Transparent;
			} // End if
		} // End PrmDividingLine() 

		protected override void OnPaint(PaintEventArgs e)
		{
			// Call the base class
			base.OnPaint(e);

			// Create pen
			Pen topPen = new Pen(this.topLineColor, 1);
			Pen bottomPen = new Pen(this.bottomLineColor, 1);

			// Draw the lines
			float x = 0;
			float y = 0;
			float width = this.Width;
			e.Graphics.DrawLine(topPen, x, y, width, y);
			// The second line sits exactly one pixel below the first, giving the etched look.
			y++;
			e.Graphics.DrawLine(bottomPen, x, y, width, y);

			// Pens wrap GDI handles and are disposed on every paint to avoid leaking them.
			topPen.Dispose();
			bottomPen.Dispose();
		} // End OnPaint()

		#region Public Properties
		[Description("Get or sets the top line's color of the dividing line.  The default value is ControlDark.")]
		[DefaultValue(typeof(KnownColor), "ControlDark")]
		public Color TopLineColor
		{
			get
			{
				return this.topLineColor;
			} // End get 

			set 
			{
				this.topLineColor = value;
				// Invalidate makes the new color show without waiting for another paint.
				this.Invalidate();
			} // End set
		} // TopLineColor

		[Description("Get or sets the bottom line's color of the dividing line.  The default value is ControlLightLight.")]
		[DefaultValue(typeof(KnownColor), "ControlLightLight")]
		public Color BottomLineColor
		{
			get
			{
				return this.bottomLineColor;
			} // End get 

			set 
			{
				this.bottomLineColor = value;
				this.Invalidate();
			} // End set
		} // BottomLineColor
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support 
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PrmDividingLine
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "PrmDividingLine";
			this.Size = new System.Drawing.Size(517, 15);
			this.ResumeLayout(false);

		}
		#endregion
	} // End PrmDividingLine
}
