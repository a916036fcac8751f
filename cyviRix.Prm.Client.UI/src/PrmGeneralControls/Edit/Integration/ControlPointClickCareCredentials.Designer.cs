namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlPointClickCareCredentials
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
            this.LabelBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.LabelKey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxKey = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.LabelSecret = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.LabelOrgUid = new System.Windows.Forms.Label();
            this.prmTextBoxOrganizationUid = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxSecret = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.LabelFormattingModel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlFormattingModel = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.LabelDocumentCategory = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxDocumentCategory = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelfacilityId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxFacilityId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOrganizationUid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSecret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFormattingModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDocumentCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFacilityId)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelBaseURL
            // 
            this.LabelBaseURL.AutoSize = true;
            this.LabelBaseURL.Location = new System.Drawing.Point(18, 91);
            this.LabelBaseURL.Name = "LabelBaseURL";
            this.LabelBaseURL.Size = new System.Drawing.Size(101, 13);
            this.LabelBaseURL.TabIndex = 0;
            this.LabelBaseURL.Text = "PointClickCare URL";
            this.LabelBaseURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxURL
            // 
            this.prmTextBoxURL.Location = new System.Drawing.Point(164, 91);
            this.prmTextBoxURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxURL.Name = "prmTextBoxURL";
            this.prmTextBoxURL.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxURL.Size = new System.Drawing.Size(347, 22);
            this.prmTextBoxURL.TabIndex = 1;
            // 
            // LabelKey
            // 
            this.LabelKey.AutoSize = true;
            this.LabelKey.Location = new System.Drawing.Point(18, 119);
            this.LabelKey.Name = "LabelKey";
            this.LabelKey.Size = new System.Drawing.Size(25, 13);
            this.LabelKey.TabIndex = 3;
            this.LabelKey.Text = "Key";
            this.LabelKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxKey
            // 
            this.prmTextBoxKey.Location = new System.Drawing.Point(164, 119);
            this.prmTextBoxKey.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxKey.Name = "prmTextBoxKey";
            this.prmTextBoxKey.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxKey.Size = new System.Drawing.Size(347, 22);
            this.prmTextBoxKey.TabIndex = 4;
            // 
            // LabelSecret
            // 
            this.LabelSecret.AutoSize = true;
            this.LabelSecret.Location = new System.Drawing.Point(18, 147);
            this.LabelSecret.Name = "LabelSecret";
            this.LabelSecret.Size = new System.Drawing.Size(38, 13);
            this.LabelSecret.TabIndex = 5;
            this.LabelSecret.Text = "Secret";
            this.LabelSecret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelOrgUid
            // 
            this.LabelOrgUid.AutoSize = true;
            this.LabelOrgUid.Location = new System.Drawing.Point(18, 175);
            this.LabelOrgUid.Name = "LabelOrgUid";
            this.LabelOrgUid.Size = new System.Drawing.Size(82, 13);
            this.LabelOrgUid.TabIndex = 8;
            this.LabelOrgUid.Text = "OrganizationUid";
            // 
            // prmTextBoxOrganizationUid
            // 
            this.prmTextBoxOrganizationUid.Location = new System.Drawing.Point(164, 175);
            this.prmTextBoxOrganizationUid.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxOrganizationUid.Name = "prmTextBoxOrganizationUid";
            this.prmTextBoxOrganizationUid.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxOrganizationUid.Size = new System.Drawing.Size(347, 22);
            this.prmTextBoxOrganizationUid.TabIndex = 9;
            // 
            // prmTextBoxSecret
            // 
            this.prmTextBoxSecret.Location = new System.Drawing.Point(164, 147);
            this.prmTextBoxSecret.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxSecret.Name = "prmTextBoxSecret";
            this.prmTextBoxSecret.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxSecret.Size = new System.Drawing.Size(347, 22);
            this.prmTextBoxSecret.TabIndex = 10;
            // 
            // LabelFormattingModel
            // 
            this.LabelFormattingModel.AutoSize = true;
            this.LabelFormattingModel.Location = new System.Drawing.Point(18, 35);
            this.LabelFormattingModel.Name = "LabelFormattingModel";
            this.LabelFormattingModel.Size = new System.Drawing.Size(88, 13);
            this.LabelFormattingModel.TabIndex = 11;
            this.LabelFormattingModel.Text = "Formatting Model";
            this.LabelFormattingModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlFormattingModel
            // 
            this.findControlFormattingModel.BackColor = System.Drawing.Color.White;
            this.findControlFormattingModel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlFormattingModel.FindTableName = "ListFormattingTemplate";
            this.findControlFormattingModel.Location = new System.Drawing.Point(164, 35);
            this.findControlFormattingModel.Name = "findControlFormattingModel";
            this.findControlFormattingModel.RelationTable = "ListFormattingTemplate";
            this.findControlFormattingModel.Size = new System.Drawing.Size(347, 22);
            this.findControlFormattingModel.TabIndex = 12;
            this.findControlFormattingModel.ToolTipText = "";
            // 
            // LabelDocumentCategory
            // 
            this.LabelDocumentCategory.AutoSize = true;
            this.LabelDocumentCategory.Location = new System.Drawing.Point(18, 63);
            this.LabelDocumentCategory.Name = "LabelDocumentCategory";
            this.LabelDocumentCategory.Size = new System.Drawing.Size(101, 13);
            this.LabelDocumentCategory.TabIndex = 13;
            this.LabelDocumentCategory.Text = "Document Category";
            this.LabelDocumentCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDocumentCategory
            // 
            this.prmTextBoxDocumentCategory.Location = new System.Drawing.Point(164, 63);
            this.prmTextBoxDocumentCategory.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDocumentCategory.Name = "prmTextBoxDocumentCategory";
            this.prmTextBoxDocumentCategory.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDocumentCategory.Size = new System.Drawing.Size(67, 22);
            this.prmTextBoxDocumentCategory.TabIndex = 14;
            // 
            // prmLabelfacilityId
            // 
            this.prmLabelfacilityId.AutoSize = true;
            this.prmLabelfacilityId.Location = new System.Drawing.Point(18, 206);
            this.prmLabelfacilityId.Name = "prmLabelfacilityId";
            this.prmLabelfacilityId.Size = new System.Drawing.Size(48, 13);
            this.prmLabelfacilityId.TabIndex = 15;
            this.prmLabelfacilityId.Text = "FacilityId";
            this.prmLabelfacilityId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFacilityId
            // 
            this.prmTextBoxFacilityId.Location = new System.Drawing.Point(164, 206);
            this.prmTextBoxFacilityId.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFacilityId.Name = "prmTextBoxFacilityId";
            this.prmTextBoxFacilityId.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxFacilityId.Size = new System.Drawing.Size(67, 18);
            this.prmTextBoxFacilityId.TabIndex = 16;
            // 
            // ControlPointClickCareCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmTextBoxFacilityId);
            this.Controls.Add(this.prmLabelfacilityId);
            this.Controls.Add(this.prmTextBoxDocumentCategory);
            this.Controls.Add(this.LabelDocumentCategory);
            this.Controls.Add(this.findControlFormattingModel);
            this.Controls.Add(this.LabelFormattingModel);
            this.Controls.Add(this.prmTextBoxSecret);
            this.Controls.Add(this.prmTextBoxOrganizationUid);
            this.Controls.Add(this.LabelOrgUid);
            this.Controls.Add(this.LabelSecret);
            this.Controls.Add(this.prmTextBoxKey);
            this.Controls.Add(this.LabelKey);
            this.Controls.Add(this.prmTextBoxURL);
            this.Controls.Add(this.LabelBaseURL);
            this.Name = "ControlPointClickCareCredentials";
            this.Size = new System.Drawing.Size(553, 284);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOrganizationUid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSecret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFormattingModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDocumentCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFacilityId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel LabelBaseURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel LabelKey;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxKey;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel LabelSecret;
        private System.Windows.Forms.Label LabelOrgUid;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxOrganizationUid;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxSecret;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel LabelFormattingModel;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlFormattingModel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel LabelDocumentCategory;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDocumentCategory;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelfacilityId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxFacilityId;
    }
}
