namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	partial class ControlRx
	{
		private System.ComponentModel.IContainer components;

		private ControlRxNow controlRxNow;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (controlRxNow != null)
				{
					controlRxNow.Dispose();
					controlRxNow = null;
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.controlRxNow = new ControlRxNow();
			this.SuspendLayout();
			// 
			// controlRxNow
			// 
			this.controlRxNow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlRxNow.Location = new System.Drawing.Point(0, 0);
			this.controlRxNow.Margin = new System.Windows.Forms.Padding(4);
			this.controlRxNow.Name = "controlRxNow";
			this.controlRxNow.Size = new System.Drawing.Size(625, 345);
			this.controlRxNow.TabIndex = 1;
			// 
			// ControlRx
			// 
			this.Controls.Add(this.controlRxNow);
			this.Name = "ControlRx";
			this.Size = new System.Drawing.Size(625, 345);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
