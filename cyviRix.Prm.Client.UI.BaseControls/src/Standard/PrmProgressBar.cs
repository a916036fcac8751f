/*
 * Wraps a WinForms ProgressBar that fills the whole control and forwards Minimum, Maximum, Step
 * and Value to it, so callers work with the inner bar only through these properties.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
	/// <summary>
	/// PrmProgressBar class
	/// </summary>
	public class PrmProgressBar : PrmUserControl
	{
		private System.Windows.Forms.ProgressBar progressBar;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Constructor</summary>
		public PrmProgressBar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>method Dispose</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>method InitializeComponent</summary>
		private void InitializeComponent()
		{
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// progressBar
			// 
			this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressBar.Location = new System.Drawing.Point(0, 0);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(100, 20);
			this.progressBar.TabIndex = 0;
			// 
			// PrmProgressBar
			// 
			this.Controls.Add(this.progressBar);
			this.Name = "PrmProgressBar";
			this.Size = new System.Drawing.Size(100, 20);
			this.ResumeLayout(false);

		}

        /// <inheritdoc cref="ProgressBar.Maximum"/>
		public int Maximum
		{
			get
			{
				return this.progressBar.Maximum;
			}
			set
			{
				this.progressBar.Maximum = value;
			}
		}

        /// <inheritdoc cref="ProgressBar.Minimum"/>
        public int Minimum
		{
			get
			{
				return this.progressBar.Minimum;
			}
			set
			{
				this.progressBar.Minimum = value;
			}
		}

        /// <inheritdoc cref="ProgressBar.Step"/>
		public int Step
		{
			get
			{
				return this.progressBar.Step;
			}
			set
			{
				this.progressBar.Step = value;
			}
		}

        /// <inheritdoc cref="ProgressBar.Value"/>
        public int Value
		{
			get
			{
				return this.progressBar.Value;
			}
			set
			{
				// An overshoot is held one step below Maximum: with Maximum 100 and Step 10,
				// setting 150 shows 90. Values below Minimum are passed through unchanged, and
				// ProgressBar rejects them with ArgumentOutOfRangeException.
				if ( value > this.progressBar.Maximum )
					this.progressBar.Value = this.progressBar.Maximum - this.progressBar.Step;
				else
					this.progressBar.Value = value;
			}

		}

	}
}
