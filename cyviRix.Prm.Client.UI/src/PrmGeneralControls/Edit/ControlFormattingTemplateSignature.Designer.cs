namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	partial class ControlFormattingTemplateSignature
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
			this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.formTitleTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.sizingFactorControl = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.formTitleTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sizingFactorControl)).BeginInit();
			this.SuspendLayout();
			// 
			// prmLabel1
			// 
			this.prmLabel1.AutoSize = true;
			this.prmLabel1.Location = new System.Drawing.Point(4, 4);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new System.Drawing.Size(117, 13);
			this.prmLabel1.TabIndex = 0;
			this.prmLabel1.Text = "Title For Inking Box:";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// formTitleTextBox
			// 
			this.formTitleTextBox.Location = new System.Drawing.Point(128, 4);
			this.formTitleTextBox.Name = "formTitleTextBox";
			this.formTitleTextBox.Size = new System.Drawing.Size(216, 27);
			this.formTitleTextBox.TabIndex = 1;
			// 
			// prmLabel2
			// 
			this.prmLabel2.AutoSize = true;
			this.prmLabel2.Location = new System.Drawing.Point(7, 40);
			this.prmLabel2.Name = "prmLabel2";
			this.prmLabel2.Size = new System.Drawing.Size(86, 13);
			this.prmLabel2.TabIndex = 2;
			this.prmLabel2.Text = "Sizing:";
			this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sizingFactorControl
			// 
			this.sizingFactorControl.Location = new System.Drawing.Point(128, 40);
			this.sizingFactorControl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.sizingFactorControl.Name = "sizingFactorControl";
			this.sizingFactorControl.Size = new System.Drawing.Size(51, 20);
			this.sizingFactorControl.TabIndex = 3;
			this.sizingFactorControl.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.sizingFactorControl.ValueChanged += new System.EventHandler(this.sizingFactorControl_ValueChanged);
			// 
			// ControlFormattingTemplateSignature
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.sizingFactorControl);
			this.Controls.Add(this.prmLabel2);
			this.Controls.Add(this.formTitleTextBox);
			this.Controls.Add(this.prmLabel1);
			this.Name = "ControlFormattingTemplateSignature";
			this.Size = new System.Drawing.Size(351, 76);
			((System.ComponentModel.ISupportInitialize)(this.formTitleTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sizingFactorControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private BaseControls.PrmLabel prmLabel1;
		private BaseControls.PrmTextBox formTitleTextBox;
		private BaseControls.PrmLabel prmLabel2;
		private BaseControls.PrmNumericUpDown sizingFactorControl;

	}
}
