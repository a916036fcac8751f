namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
	partial class ControlEM2021
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxMedicalDecisionMaking = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.buttonComplexity = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.selectorMedicalDecisionMaking = new cyviRix.Prm.Client.UI.BaseControls.ControlTrackSelector();
			this.controlBasedOnTime = new cyviRix.Prm.Client.UI.PrmGeneralControls.EM.ControlBasedOnTime();
			this.groupBoxMedicalDecisionMaking.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxMedicalDecisionMaking
			// 
			this.groupBoxMedicalDecisionMaking.Controls.Add(this.buttonComplexity);
			this.groupBoxMedicalDecisionMaking.Controls.Add(this.selectorMedicalDecisionMaking);
			this.groupBoxMedicalDecisionMaking.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxMedicalDecisionMaking.Location = new System.Drawing.Point(0, 233);
			this.groupBoxMedicalDecisionMaking.Name = "groupBoxMedicalDecisionMaking";
			this.groupBoxMedicalDecisionMaking.Size = new System.Drawing.Size(784, 75);
			this.groupBoxMedicalDecisionMaking.TabIndex = 23;
			this.groupBoxMedicalDecisionMaking.TabStop = false;
			this.groupBoxMedicalDecisionMaking.Text = " Medical Decision Making ";
			// 
			// buttonComplexity
			// 
			this.buttonComplexity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonComplexity.AutoSize = true;
			this.buttonComplexity.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonComplexity.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonComplexity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonComplexity.Image = null;
			this.buttonComplexity.Location = new System.Drawing.Point(689, 14);
			this.buttonComplexity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.buttonComplexity.Name = "buttonComplexity";
			this.buttonComplexity.Size = new System.Drawing.Size(86, 25);
			this.buttonComplexity.TabIndex = 7;
			this.buttonComplexity.Text = "Calculate...";
			this.buttonComplexity.ToolTipText = "Complexity Work Sheet";
			this.buttonComplexity.UseVisualStyleBackColor = true;
			this.buttonComplexity.Click += new System.EventHandler(this.buttonComplexity_Click);
			// 
			// selectorMedicalDecisionMaking
			// 
			this.selectorMedicalDecisionMaking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.selectorMedicalDecisionMaking.BackColor = System.Drawing.Color.White;
			this.selectorMedicalDecisionMaking.LabelText = new string[] {
				"None",
				"Straightforward",
				"Low Complexity",
				"Moderate Complexity",
				"High Complexity"};
			this.selectorMedicalDecisionMaking.Location = new System.Drawing.Point(4, 17);
			this.selectorMedicalDecisionMaking.Margin = new System.Windows.Forms.Padding(4);
			this.selectorMedicalDecisionMaking.Name = "selectorMedicalDecisionMaking";
			this.selectorMedicalDecisionMaking.Size = new System.Drawing.Size(723, 56);
			this.selectorMedicalDecisionMaking.TabIndex = 8;
			this.selectorMedicalDecisionMaking.IndexValueChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.IndexValueChangedArgs>(this.selectorMedicalDecisionMaking_IndexValueChanged);
			// 
			// controlBasedOnTime
			// 
			this.controlBasedOnTime.BackColor = System.Drawing.Color.White;
			this.controlBasedOnTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlBasedOnTime.Enabled = false;
			this.controlBasedOnTime.Location = new System.Drawing.Point(0, 0);
			this.controlBasedOnTime.Margin = new System.Windows.Forms.Padding(4);
			this.controlBasedOnTime.Name = "controlBasedOnTime";
			this.controlBasedOnTime.Size = new System.Drawing.Size(784, 233);
			this.controlBasedOnTime.TabIndex = 24;
			this.controlBasedOnTime.LevelOfServiceChanged += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.EM.LevelOfServiceChangedArgs>(this.controlBasedOnTime_LevelOfServiceChanged);
			// 
			// ControlEM2021
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.controlBasedOnTime);
			this.Controls.Add(this.groupBoxMedicalDecisionMaking);
			this.Name = "ControlEM2021";
			this.Size = new System.Drawing.Size(784, 308);
			this.groupBoxMedicalDecisionMaking.ResumeLayout(false);
			this.groupBoxMedicalDecisionMaking.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxMedicalDecisionMaking;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonComplexity;
		private cyviRix.Prm.Client.UI.BaseControls.ControlTrackSelector selectorMedicalDecisionMaking;
		private ControlBasedOnTime controlBasedOnTime;
	}
}
