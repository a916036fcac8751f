namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
	partial class ControlVimOptions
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
            this.prmLabelOptOut = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlOptOut = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.termsAndConditionsLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findControlOptOut)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelOptOut
            // 
            this.prmLabelOptOut.AutoSize = true;
            this.prmLabelOptOut.Location = new System.Drawing.Point(0, 95);
            this.prmLabelOptOut.Name = "prmLabelOptOut";
            this.prmLabelOptOut.Size = new System.Drawing.Size(74, 13);
            this.prmLabelOptOut.TabIndex = 9;
            this.prmLabelOptOut.Text = "Provider Opt Out";
            this.prmLabelOptOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlOptOut
            // 
            this.findControlOptOut.Actions = null;
            this.findControlOptOut.BackColor = System.Drawing.SystemColors.Control;
            this.findControlOptOut.ColumnName = "";
            this.findControlOptOut.ControlContextKey = "";
            this.findControlOptOut.FindTableName = "ViewProvider";
            this.findControlOptOut.Location = new System.Drawing.Point(104, 95);
            this.findControlOptOut.Margin = new System.Windows.Forms.Padding(8);
            this.findControlOptOut.MultiSelect = true;
            this.findControlOptOut.Name = "findControlOptOut";
            this.findControlOptOut.NameColumnName = "";
            this.findControlOptOut.RelationTable = "ViewProvider";
            this.findControlOptOut.Size = new System.Drawing.Size(205, 20);
            this.findControlOptOut.StoreSelectedItemProperties = true;
            this.findControlOptOut.TabIndex = 10;
            this.findControlOptOut.ToolTipText = "";
            // 
            // termsAndConditionsLink
            // 
            this.termsAndConditionsLink.AutoSize = true;
            this.termsAndConditionsLink.Location = new System.Drawing.Point(0, 143);
            this.termsAndConditionsLink.Name = "termsAndConditionsLink";
            this.termsAndConditionsLink.Size = new System.Drawing.Size(120, 13);
            this.termsAndConditionsLink.TabIndex = 11;
            this.termsAndConditionsLink.TabStop = true;
            this.termsAndConditionsLink.Text = "Terms and Conditions";
            this.termsAndConditionsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.termsAndConditionsLink_LinkClicked);
            // 
            // ControlVimOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.findControlOptOut);
            this.Controls.Add(this.prmLabelOptOut);
            this.Controls.Add(this.termsAndConditionsLink);
            this.Controls.Add(this.termsAndConditionsLink);
            this.Name = "ControlRxCouponCredentials";
            this.Size = new System.Drawing.Size(513, 169);
            ((System.ComponentModel.ISupportInitialize)(this.findControlOptOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        private BaseControls.PrmLabel prmLabelOptOut;
        private BaseControls.FindTextControl findControlOptOut;
        private System.Windows.Forms.LinkLabel termsAndConditionsLink;
    }
}
