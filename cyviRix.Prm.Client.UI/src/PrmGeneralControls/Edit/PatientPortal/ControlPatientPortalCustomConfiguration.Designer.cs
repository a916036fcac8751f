namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.PatientPortal
{
    partial class ControlPatientPortalCustomConfiguration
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
            this.prmGroupBoxEditPortal = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabelSelectedFileName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButtonUpdateBackgroundPhoto = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTextBoxPracticeName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxMessageSubHeading = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPracticeName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelMessageSubHeading = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelConsentYears = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.spinConsentYears = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.chkValidateAge = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCustomPortalFooterGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTextBoxCustomPortalFooter = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBoxEditPortal.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPracticeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMessageSubHeading)).BeginInit();
            this.prmGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinConsentYears)).BeginInit();
            this.prmCustomPortalFooterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCustomPortalFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBoxEditPortal
            // 
            this.prmGroupBoxEditPortal.Controls.Add(this.prmButton1);
            this.prmGroupBoxEditPortal.Controls.Add(this.prmLabelSelectedFileName);
            this.prmGroupBoxEditPortal.Controls.Add(this.prmButtonUpdateBackgroundPhoto);
            this.prmGroupBoxEditPortal.Location = new System.Drawing.Point(4, 4);
            this.prmGroupBoxEditPortal.Margin = new System.Windows.Forms.Padding(4);
            this.prmGroupBoxEditPortal.Name = "prmGroupBoxEditPortal";
            this.prmGroupBoxEditPortal.Padding = new System.Windows.Forms.Padding(4);
            this.prmGroupBoxEditPortal.Size = new System.Drawing.Size(559, 150);
            this.prmGroupBoxEditPortal.TabIndex = 1;
            this.prmGroupBoxEditPortal.TabStop = false;
            this.prmGroupBoxEditPortal.Text = " Edit Portal Background ";
            // 
            // prmButton1
            // 
            this.prmButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButton1.Image = null;
            this.prmButton1.Location = new System.Drawing.Point(19, 77);
            this.prmButton1.Name = "prmButton1";
            this.prmButton1.Size = new System.Drawing.Size(222, 29);
            this.prmButton1.TabIndex = 3;
            this.prmButton1.Text = "Restore Default Background";
            this.prmButton1.UseVisualStyleBackColor = true;
            this.prmButton1.Click += new System.EventHandler(this.prmButtonRestorePortalBackground_Click);
            // 
            // prmLabelSelectedFileName
            // 
            this.prmLabelSelectedFileName.AutoSize = true;
            this.prmLabelSelectedFileName.Location = new System.Drawing.Point(16, 118);
            this.prmLabelSelectedFileName.Name = "prmLabelSelectedFileName";
            this.prmLabelSelectedFileName.Size = new System.Drawing.Size(33, 13);
            this.prmLabelSelectedFileName.TabIndex = 2;
            this.prmLabelSelectedFileName.Text = "None";
            this.prmLabelSelectedFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelSelectedFileName.Visible = false;
            // 
            // prmButtonUpdateBackgroundPhoto
            // 
            this.prmButtonUpdateBackgroundPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonUpdateBackgroundPhoto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonUpdateBackgroundPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonUpdateBackgroundPhoto.Image = null;
            this.prmButtonUpdateBackgroundPhoto.Location = new System.Drawing.Point(19, 42);
            this.prmButtonUpdateBackgroundPhoto.Name = "prmButtonUpdateBackgroundPhoto";
            this.prmButtonUpdateBackgroundPhoto.Size = new System.Drawing.Size(222, 29);
            this.prmButtonUpdateBackgroundPhoto.TabIndex = 0;
            this.prmButtonUpdateBackgroundPhoto.Text = "Update Background Photo";
            this.prmButtonUpdateBackgroundPhoto.UseVisualStyleBackColor = true;
            this.prmButtonUpdateBackgroundPhoto.Click += new System.EventHandler(this.prmButtonUpdatePortalBackground_Click);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmTextBoxPracticeName);
            this.prmGroupBox1.Controls.Add(this.prmTextBoxMessageSubHeading);
            this.prmGroupBox1.Controls.Add(this.prmLabelPracticeName);
            this.prmGroupBox1.Controls.Add(this.prmLabelMessageSubHeading);
            this.prmGroupBox1.Location = new System.Drawing.Point(4, 180);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(559, 103);
            this.prmGroupBox1.TabIndex = 2;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = " Text Fields ";
            // 
            // prmTextBoxPracticeName
            // 
            this.prmTextBoxPracticeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxPracticeName.Location = new System.Drawing.Point(134, 66);
            this.prmTextBoxPracticeName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPracticeName.MaxLength = 100;
            this.prmTextBoxPracticeName.Name = "prmTextBoxPracticeName";
            this.prmTextBoxPracticeName.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxPracticeName.Size = new System.Drawing.Size(416, 22);
            this.prmTextBoxPracticeName.TabIndex = 3;
            // 
            // prmTextBoxMessageSubHeading
            // 
            this.prmTextBoxMessageSubHeading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxMessageSubHeading.Location = new System.Drawing.Point(134, 31);
            this.prmTextBoxMessageSubHeading.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxMessageSubHeading.MaxLength = 200;
            this.prmTextBoxMessageSubHeading.Name = "prmTextBoxMessageSubHeading";
            this.prmTextBoxMessageSubHeading.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxMessageSubHeading.Size = new System.Drawing.Size(416, 22);
            this.prmTextBoxMessageSubHeading.TabIndex = 2;
            // 
            // prmLabelPracticeName
            // 
            this.prmLabelPracticeName.AutoSize = true;
            this.prmLabelPracticeName.Location = new System.Drawing.Point(16, 66);
            this.prmLabelPracticeName.Name = "prmLabelPracticeName";
            this.prmLabelPracticeName.Size = new System.Drawing.Size(77, 13);
            this.prmLabelPracticeName.TabIndex = 1;
            this.prmLabelPracticeName.Text = "Practice Name";
            this.prmLabelPracticeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelMessageSubHeading
            // 
            this.prmLabelMessageSubHeading.AutoSize = true;
            this.prmLabelMessageSubHeading.Location = new System.Drawing.Point(16, 31);
            this.prmLabelMessageSubHeading.Name = "prmLabelMessageSubHeading";
            this.prmLabelMessageSubHeading.Size = new System.Drawing.Size(115, 13);
            this.prmLabelMessageSubHeading.TabIndex = 0;
            this.prmLabelMessageSubHeading.Text = "Message Sub Heading";
            this.prmLabelMessageSubHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.labelConsentYears);
            this.prmGroupBox2.Controls.Add(this.spinConsentYears);
            this.prmGroupBox2.Controls.Add(this.chkValidateAge);
            this.prmGroupBox2.Location = new System.Drawing.Point(4, 431);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(559, 83);
            this.prmGroupBox2.TabIndex = 3;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Other";
            // 
            // labelConsentYears
            // 
            this.labelConsentYears.AutoSize = true;
            this.labelConsentYears.Enabled = false;
            this.labelConsentYears.Location = new System.Drawing.Point(109, 44);
            this.labelConsentYears.Name = "labelConsentYears";
            this.labelConsentYears.Size = new System.Drawing.Size(70, 13);
            this.labelConsentYears.TabIndex = 7;
            this.labelConsentYears.Text = "Years Of Age";
            this.labelConsentYears.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spinConsentYears
            // 
            this.spinConsentYears.Enabled = false;
            this.spinConsentYears.IsZeroValidValue = false;
            this.spinConsentYears.Label = this.labelConsentYears;
            this.spinConsentYears.Location = new System.Drawing.Point(44, 42);
            this.spinConsentYears.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinConsentYears.Name = "spinConsentYears";
            this.spinConsentYears.Size = new System.Drawing.Size(59, 20);
            this.spinConsentYears.TabIndex = 6;
            this.spinConsentYears.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.spinConsentYears.ModifiedChanged += new System.EventHandler(this.spinConsentYears_ModifiedChanged);
            // 
            // chkValidateAge
            // 
            this.chkValidateAge.Actions = null;
            this.chkValidateAge.AutoSize = true;
            this.chkValidateAge.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkValidateAge.Location = new System.Drawing.Point(20, 19);
            this.chkValidateAge.Name = "chkValidateAge";
            this.chkValidateAge.Size = new System.Drawing.Size(172, 17);
            this.chkValidateAge.TabIndex = 5;
            this.chkValidateAge.Text = "Require Legal Age To Consent";
            this.chkValidateAge.UseVisualStyleBackColor = true;
            this.chkValidateAge.CheckedChanged += new System.EventHandler(this.chkValidateAge_CheckedChanged);
            // 
            // prmCustomPortalFooterGroupBox
            // 
            this.prmCustomPortalFooterGroupBox.Controls.Add(this.prmTextBoxCustomPortalFooter);
            this.prmCustomPortalFooterGroupBox.Location = new System.Drawing.Point(4, 307);
            this.prmCustomPortalFooterGroupBox.Name = "prmCustomPortalFooterGroupBox";
            this.prmCustomPortalFooterGroupBox.Size = new System.Drawing.Size(559, 100);
            this.prmCustomPortalFooterGroupBox.TabIndex = 4;
            this.prmCustomPortalFooterGroupBox.TabStop = false;
            this.prmCustomPortalFooterGroupBox.Text = "Custom Portal Footer";
            // 
            // prmTextBoxCustomPortalFooter
            // 
            this.prmTextBoxCustomPortalFooter.AcceptsReturn = true;
            this.prmTextBoxCustomPortalFooter.Location = new System.Drawing.Point(7, 20);
            this.prmTextBoxCustomPortalFooter.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmTextBoxCustomPortalFooter.MaxLength = 350;
            this.prmTextBoxCustomPortalFooter.Multiline = true;
            this.prmTextBoxCustomPortalFooter.Name = "prmTextBoxCustomPortalFooter";
            this.prmTextBoxCustomPortalFooter.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCustomPortalFooter.Size = new System.Drawing.Size(543, 74);
            this.prmTextBoxCustomPortalFooter.TabIndex = 0;
            // 
            // ControlPatientPortalCustomConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmCustomPortalFooterGroupBox);
            this.Controls.Add(this.prmGroupBox2);
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this.prmGroupBoxEditPortal);
            this.Name = "ControlPatientPortalCustomConfiguration";
            this.Size = new System.Drawing.Size(567, 517);
            this.prmGroupBoxEditPortal.ResumeLayout(false);
            this.prmGroupBoxEditPortal.PerformLayout();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPracticeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMessageSubHeading)).EndInit();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinConsentYears)).EndInit();
            this.prmCustomPortalFooterGroupBox.ResumeLayout(false);
            this.prmCustomPortalFooterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCustomPortalFooter)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxEditPortal;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonUpdateBackgroundPhoto;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSelectedFileName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPracticeName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMessageSubHeading;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxPracticeName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxMessageSubHeading;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelConsentYears;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown spinConsentYears;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkValidateAge;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmCustomPortalFooterGroupBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCustomPortalFooter;
    }
}
