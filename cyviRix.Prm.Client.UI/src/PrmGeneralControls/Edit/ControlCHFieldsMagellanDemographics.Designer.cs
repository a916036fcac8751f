using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlCHFieldsMagellanDemographics
    {
        private System.ComponentModel.IContainer components;

        private PrmLabel lblUsername;
        private PrmLabel lblPassword;
        private PrmTextBox txtPassword;
        private PrmButton btnPollForResponseFiles;
        private PrmTextBox txtUsername;
        private PrmGroupBox grpDocumentGeneration;
        private PrmCheckBox cbEnableAutoDocumentGeneration;
        private PrmLabel lblAttachmentType;
        private FindTextControl attachmentFindControl;
        private PrmLabel lblTemplate;
        private FindTextControl templateFindControl;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUsername = new PrmTextBox();
            this.lblUsername = new PrmLabel();
            this.lblPassword = new PrmLabel();
            this.txtPassword = new PrmTextBox();
            this.btnPollForResponseFiles = new PrmButton(this.components);
            this.grpDocumentGeneration = new PrmGroupBox(this.components);
            this.lblAttachmentType = new PrmLabel();
            this.attachmentFindControl = new FindTextControl();
            this.lblTemplate = new PrmLabel();
            this.templateFindControl = new FindTextControl();
            this.cbEnableAutoDocumentGeneration = new PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            this.grpDocumentGeneration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.ControlContextKey = "Username";
            this.txtUsername.Label = this.lblUsername;
            this.txtUsername.Location = new System.Drawing.Point(97, 158);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Required = true;
            this.txtUsername.Size = new System.Drawing.Size(155, 21);
            this.txtUsername.TabIndex = 4;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(6, 158);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(78, 13);
            this.lblUsername.TabIndex = 1;
            this.lblUsername.Text = "FTP Username";
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(6, 185);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(76, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "FTP Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.ControlContextKey = "Password";
            this.txtPassword.Label = this.lblPassword;
            this.txtPassword.Location = new System.Drawing.Point(97, 184);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Required = true;
            this.txtPassword.Size = new System.Drawing.Size(155, 21);
            this.txtPassword.TabIndex = 5;
            // 
            // btnPollForResponseFiles
            // 
            this.btnPollForResponseFiles.Location = new System.Drawing.Point(277, 158);
            this.btnPollForResponseFiles.Name = "btnPollForResponseFiles";
            this.btnPollForResponseFiles.Size = new System.Drawing.Size(190, 25);
            this.btnPollForResponseFiles.TabIndex = 6;
            this.btnPollForResponseFiles.Text = "Poll For Response Files";
            this.btnPollForResponseFiles.UseVisualStyleBackColor = true;
            this.btnPollForResponseFiles.Click += new System.EventHandler(this.btnPollForResponseFiles_Click);
            // 
            // grpDocumentGeneration
            // 
            this.grpDocumentGeneration.Controls.Add(this.lblAttachmentType);
            this.grpDocumentGeneration.Controls.Add(this.attachmentFindControl);
            this.grpDocumentGeneration.Controls.Add(this.lblTemplate);
            this.grpDocumentGeneration.Controls.Add(this.templateFindControl);
            this.grpDocumentGeneration.Controls.Add(this.cbEnableAutoDocumentGeneration);
            this.grpDocumentGeneration.Location = new System.Drawing.Point(9, 12);
            this.grpDocumentGeneration.Name = "grpDocumentGeneration";
            this.grpDocumentGeneration.Size = new System.Drawing.Size(520, 108);
            this.grpDocumentGeneration.TabIndex = 0;
            this.grpDocumentGeneration.TabStop = false;
            this.grpDocumentGeneration.Text = "Document Generation";
            // 
            // lblAttachmentType
            // 
            this.lblAttachmentType.AutoSize = true;
            this.lblAttachmentType.Location = new System.Drawing.Point(44, 76);
            this.lblAttachmentType.Name = "lblAttachmentType";
            this.lblAttachmentType.Size = new System.Drawing.Size(88, 13);
            this.lblAttachmentType.TabIndex = 61;
            this.lblAttachmentType.Text = "Attachment Type";
            this.lblAttachmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // attachmentFindControl
            // 
            this.attachmentFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.attachmentFindControl.FindTableName = "ListAttachmentType";
            this.attachmentFindControl.Label = this.lblAttachmentType;
            this.attachmentFindControl.Location = new System.Drawing.Point(150, 76);
            this.attachmentFindControl.Name = "attachmentFindControl";
            this.attachmentFindControl.Size = new System.Drawing.Size(230, 20);
            this.attachmentFindControl.TabIndex = 3;
            this.attachmentFindControl.ToolTipText = "";
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(44, 48);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(88, 13);
            this.lblTemplate.TabIndex = 59;
            this.lblTemplate.Tag = "";
            this.lblTemplate.Text = "Formatting Model";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // templateFindControl
            // 
            this.templateFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.templateFindControl.FindTableName = "ListFormattingTemplate";
            this.templateFindControl.Label = this.lblTemplate;
            this.templateFindControl.Location = new System.Drawing.Point(150, 48);
            this.templateFindControl.Name = "templateFindControl";
            this.templateFindControl.Size = new System.Drawing.Size(230, 20);
            this.templateFindControl.TabIndex = 2;
            this.templateFindControl.ToolTipText = "";
            // 
            // cbEnableAutoDocumentGeneration
            // 
            this.cbEnableAutoDocumentGeneration.AutoSize = true;
            this.cbEnableAutoDocumentGeneration.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbEnableAutoDocumentGeneration.Location = new System.Drawing.Point(25, 20);
            this.cbEnableAutoDocumentGeneration.Name = "cbEnableAutoDocumentGeneration";
            this.cbEnableAutoDocumentGeneration.Size = new System.Drawing.Size(423, 17);
            this.cbEnableAutoDocumentGeneration.TabIndex = 1;
            this.cbEnableAutoDocumentGeneration.Text = "Enable automatic document generation when request submitted to Carrier's FTP site.";
            this.cbEnableAutoDocumentGeneration.UseVisualStyleBackColor = true;
            this.cbEnableAutoDocumentGeneration.CheckedChanged += new System.EventHandler(this.cbEnableAutoDocumentGeneration_CheckedChanged);
            // 
            // ControlCHFieldsMagellanDemographics
            // 
            this.ColumnName = "";
            this.ControlContextKey = "";
            this.Controls.Add(this.grpDocumentGeneration);
            this.Controls.Add(this.btnPollForResponseFiles);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCHFieldsMagellanDemographics";
            this.Size = new System.Drawing.Size(574, 344);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            this.grpDocumentGeneration.ResumeLayout(false);
            this.grpDocumentGeneration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
