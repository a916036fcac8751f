namespace cyviRix.Prm.Client.UI.BaseControls.ControlTimespanDefinition
{
	partial class Custom
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._label = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.SuspendLayout();
			// 
			// _label
			// 
			this._label.AutoSize = true;
			this._label.Location = new System.Drawing.Point(3, 2);
			this._label.Name = "_label";
			this._label.Size = new System.Drawing.Size(73, 13);
			this._label.TabIndex = 0;
			this._label.Text = "Custom Dates";
			this._label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Custom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this._label);
			this.Name = "Custom";
			this.Size = new System.Drawing.Size(87, 22);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PrmLabel _label;
	}
}
