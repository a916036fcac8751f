namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlPatientConsent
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
            this.prmCheckBoxConsentRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmRadioButtonConsentDisagree = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonConsentAgree = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmCheckBoxConsentProtectSharing = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmRadioButtonConsentUndetermined = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxConsentRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBoxConsentRequired.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmCheckBoxConsentRequired
            // 
            this.prmCheckBoxConsentRequired.Actions = null;
            this.prmCheckBoxConsentRequired.AutoSize = true;
            this.prmCheckBoxConsentRequired.ColumnName = "ConsentRequired";
            this.prmCheckBoxConsentRequired.ControlContextKey = "ConsentRequired";
            this.prmCheckBoxConsentRequired.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxConsentRequired.Location = new System.Drawing.Point(6, 19);
            this.prmCheckBoxConsentRequired.Name = "prmCheckBoxConsentRequired";
            this.prmCheckBoxConsentRequired.Size = new System.Drawing.Size(497, 17);
            this.prmCheckBoxConsentRequired.TabIndex = 0;
            this.prmCheckBoxConsentRequired.Text = "Patient Consent Required - Default settings to share information are applied in Patient Demographics";
            this.prmCheckBoxConsentRequired.UseVisualStyleBackColor = true;
            this.prmCheckBoxConsentRequired.ModifiedChanged += new System.EventHandler(this.IsModified);
            this.prmCheckBoxConsentRequired.CheckedChanged += new System.EventHandler(this.prmCheckBoxConsentRequired_CheckedChanged);
            // 
            // prmRadioButtonConsentDisagree
            // 
            this.prmRadioButtonConsentDisagree.Actions = null;
            this.prmRadioButtonConsentDisagree.AutoSize = true;
            this.prmRadioButtonConsentDisagree.AutoUseParentDataObject = false;
            this.prmRadioButtonConsentDisagree.Location = new System.Drawing.Point(6, 66);
            this.prmRadioButtonConsentDisagree.Name = "prmRadioButtonConsentDisagree";
            this.prmRadioButtonConsentDisagree.Size = new System.Drawing.Size(373, 18);
            this.prmRadioButtonConsentDisagree.TabIndex = 1;
            this.prmRadioButtonConsentDisagree.TabStop = true;
            this.prmRadioButtonConsentDisagree.Text = "Default to patient DOES NOT consent to sharing information with partner";
            this.prmRadioButtonConsentDisagree.UseVisualStyleBackColor = true;
            this.prmRadioButtonConsentDisagree.ModifiedChanged += new System.EventHandler(this.IsModified);
            // 
            // prmRadioButtonConsentAgree
            // 
            this.prmRadioButtonConsentAgree.Actions = null;
            this.prmRadioButtonConsentAgree.AutoSize = true;
            this.prmRadioButtonConsentAgree.AutoUseParentDataObject = false;
            this.prmRadioButtonConsentAgree.Location = new System.Drawing.Point(6, 90);
            this.prmRadioButtonConsentAgree.Name = "prmRadioButtonConsentAgree";
            this.prmRadioButtonConsentAgree.Size = new System.Drawing.Size(347, 18);
            this.prmRadioButtonConsentAgree.TabIndex = 2;
            this.prmRadioButtonConsentAgree.TabStop = true;
            this.prmRadioButtonConsentAgree.Text = "Default to patient DOES consent to sharing information with partner";
            this.prmRadioButtonConsentAgree.UseVisualStyleBackColor = true;
            this.prmRadioButtonConsentAgree.ModifiedChanged += new System.EventHandler(this.IsModified);
            // 
            // prmCheckBoxConsentProtectSharing
            // 
            this.prmCheckBoxConsentProtectSharing.Actions = null;
            this.prmCheckBoxConsentProtectSharing.AutoSize = true;
            this.prmCheckBoxConsentProtectSharing.ColumnName = "ConsentSharingProtection";
            this.prmCheckBoxConsentProtectSharing.ControlContextKey = "ConsentSharingProtection";
            this.prmCheckBoxConsentProtectSharing.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxConsentProtectSharing.Location = new System.Drawing.Point(6, 114);
            this.prmCheckBoxConsentProtectSharing.Name = "prmCheckBoxConsentProtectSharing";
            this.prmCheckBoxConsentProtectSharing.Size = new System.Drawing.Size(367, 17);
            this.prmCheckBoxConsentProtectSharing.TabIndex = 4;
            this.prmCheckBoxConsentProtectSharing.Text = "Patient consent is required for partner to exchange data with third-parties";
            this.prmCheckBoxConsentProtectSharing.UseVisualStyleBackColor = true;
            this.prmCheckBoxConsentProtectSharing.ModifiedChanged += new System.EventHandler(this.IsModified);
            // 
            // prmRadioButtonConsentUndetermined
            // 
            this.prmRadioButtonConsentUndetermined.Actions = null;
            this.prmRadioButtonConsentUndetermined.AutoSize = true;
            this.prmRadioButtonConsentUndetermined.AutoUseParentDataObject = false;
            this.prmRadioButtonConsentUndetermined.Location = new System.Drawing.Point(6, 42);
            this.prmRadioButtonConsentUndetermined.Name = "prmRadioButtonConsentUndetermined";
            this.prmRadioButtonConsentUndetermined.Size = new System.Drawing.Size(415, 18);
            this.prmRadioButtonConsentUndetermined.TabIndex = 5;
            this.prmRadioButtonConsentUndetermined.TabStop = true;
            this.prmRadioButtonConsentUndetermined.Text = "Default to patient consent is UNDETERMINED to sharing information with partner";
            this.prmRadioButtonConsentUndetermined.UseVisualStyleBackColor = true;
            this.prmRadioButtonConsentUndetermined.ModifiedChanged += new System.EventHandler(this.IsModified);
            // 
            // prmGroupBoxConsentRequired
            // 
            this.prmGroupBoxConsentRequired.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxConsentRequired.Controls.Add(this.prmRadioButtonConsentUndetermined);
            this.prmGroupBoxConsentRequired.Controls.Add(this.prmCheckBoxConsentRequired);
            this.prmGroupBoxConsentRequired.Controls.Add(this.prmCheckBoxConsentProtectSharing);
            this.prmGroupBoxConsentRequired.Controls.Add(this.prmRadioButtonConsentAgree);
            this.prmGroupBoxConsentRequired.Controls.Add(this.prmRadioButtonConsentDisagree);
            this.prmGroupBoxConsentRequired.Location = new System.Drawing.Point(3, 3);
            this.prmGroupBoxConsentRequired.Name = "prmGroupBoxConsentRequired";
            this.prmGroupBoxConsentRequired.Size = new System.Drawing.Size(570, 143);
            this.prmGroupBoxConsentRequired.TabIndex = 56;
            this.prmGroupBoxConsentRequired.TabStop = false;
            // 
            // ControlPatientConsent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmGroupBoxConsentRequired);
            this.Name = "ControlPatientConsent";
            this.Size = new System.Drawing.Size(576, 151);
            this.prmGroupBoxConsentRequired.ResumeLayout(false);
            this.prmGroupBoxConsentRequired.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxConsentRequired;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonConsentDisagree;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonConsentAgree;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxConsentProtectSharing;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonConsentUndetermined;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxConsentRequired;
    }
}
