namespace cyviRix.Prm.Client.UI.EDI
{
    partial class ControlSelectFiles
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
            this.components = new System.ComponentModel.Container();
            this.fileBrowser = new System.Windows.Forms.OpenFileDialog();
            this.buttonGetFiles = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findPartner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxFiles = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmSplitContainer1 = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPartnerMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.buttonGetFolders = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.checkBoxViewImportLog = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPartnerMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // fileBrowser
            // 
            this.fileBrowser.Multiselect = true;
            // 
            // buttonGetFiles
            // 
            this.buttonGetFiles.Location = new System.Drawing.Point(8, 123);
            this.buttonGetFiles.Name = "buttonGetFiles";
            this.buttonGetFiles.Size = new System.Drawing.Size(75, 22);
            this.buttonGetFiles.TabIndex = 1;
            this.buttonGetFiles.Text = "Select Files";
            this.buttonGetFiles.UseVisualStyleBackColor = true;
            // 
            // findPartner
            // 
            this.findPartner.AllowModifiedEvent = false;
            this.findPartner.BackColor = System.Drawing.SystemColors.Control;
            this.findPartner.ColumnName = "";
            this.findPartner.ControlContextKey = "";
            this.findPartner.FindTableName = "ViewIntegrationPartner";
            this.findPartner.Label = this.labelPartner;
            this.findPartner.Location = new System.Drawing.Point(99, 3);
            this.findPartner.Name = "findPartner";
            this.findPartner.Size = new System.Drawing.Size(259, 20);
            this.findPartner.TabIndex = 52;
            this.findPartner.ToolTipText = "";
            // 
            // labelPartner
            // 
            this.labelPartner.Location = new System.Drawing.Point(5, 2);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(88, 21);
            this.labelPartner.TabIndex = 51;
            this.labelPartner.Text = "Partner";
            this.labelPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFiles
            // 
            this.textBoxFiles.Location = new System.Drawing.Point(3, 3);
            this.textBoxFiles.Multiline = true;
            this.textBoxFiles.Name = "textBoxFiles";
            this.textBoxFiles.ReadOnly = true;
            this.textBoxFiles.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxFiles.Size = new System.Drawing.Size(355, 272);
            this.textBoxFiles.TabIndex = 59;
            this.textBoxFiles.WordWrap = false;
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.AnimationDelay = 20;
            this.prmSplitContainer1.AnimationStep = 20;
            this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer1.ExpandParentForm = false;
            this.prmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitContainer1.Panel1
            // 
            this.prmSplitContainer1.Panel1.Controls.Add(this.checkBoxViewImportLog);
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmLabel2);
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmLabel1);
            this.prmSplitContainer1.Panel1.Controls.Add(this.labelType);
            this.prmSplitContainer1.Panel1.Controls.Add(this.findPartnerMessage);
            this.prmSplitContainer1.Panel1.Controls.Add(this.buttonGetFolders);
            this.prmSplitContainer1.Panel1.Controls.Add(this.labelPartner);
            this.prmSplitContainer1.Panel1.Controls.Add(this.buttonGetFiles);
            this.prmSplitContainer1.Panel1.Controls.Add(this.findPartner);
            this.prmSplitContainer1.Panel1MinSize = 0;
            // 
            // prmSplitContainer1.Panel2
            // 
            this.prmSplitContainer1.Panel2.Controls.Add(this.textBoxFiles);
            this.prmSplitContainer1.Size = new System.Drawing.Size(370, 449);
            this.prmSplitContainer1.SplitterDistance = 157;
            this.prmSplitContainer1.SplitterWidth = 8;
            this.prmSplitContainer1.TabIndex = 60;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
            // 
            // prmLabel2
            // 
            this.prmLabel2.Location = new System.Drawing.Point(5, 66);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(319, 33);
            this.prmLabel2.TabIndex = 57;
            this.prmLabel2.Text = "If importing by directory, directory name is the Partner and Message Type is the " +
    "subdirectory.";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.Location = new System.Drawing.Point(5, 99);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(319, 21);
            this.prmLabel1.TabIndex = 56;
            this.prmLabel1.Text = "If Importing by files, select Partner and Message Type.";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(5, 28);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(88, 21);
            this.labelType.TabIndex = 54;
            this.labelType.Text = "Message Type";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPartnerMessage
            // 
            this.findPartnerMessage.AllowModifiedEvent = false;
            this.findPartnerMessage.BackColor = System.Drawing.SystemColors.Control;
            this.findPartnerMessage.ColumnName = "IntegrationPartnerUid";
            this.findPartnerMessage.ControlContextKey = "IntegrationPartnerUid";
            this.findPartnerMessage.Enabled = false;
            this.findPartnerMessage.FindTableName = "IDDMessageType";
            this.findPartnerMessage.Label = this.labelType;
            this.findPartnerMessage.Location = new System.Drawing.Point(99, 29);
            this.findPartnerMessage.Name = "findPartnerMessage";
            this.findPartnerMessage.Size = new System.Drawing.Size(259, 20);
            this.findPartnerMessage.TabIndex = 55;
            this.findPartnerMessage.ToolTipText = "";
            // 
            // buttonGetFolders
            // 
            this.buttonGetFolders.Location = new System.Drawing.Point(99, 123);
            this.buttonGetFolders.Name = "buttonGetFolders";
            this.buttonGetFolders.Size = new System.Drawing.Size(75, 22);
            this.buttonGetFolders.TabIndex = 53;
            this.buttonGetFolders.Text = "Select Folders";
            this.buttonGetFolders.UseVisualStyleBackColor = true;
            // 
            // checkBoxViewImportLog
            // 
            this.checkBoxViewImportLog.AutoSize = true;
            this.checkBoxViewImportLog.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxViewImportLog.Location = new System.Drawing.Point(260, 128);
            this.checkBoxViewImportLog.Name = "checkBoxImportLog";
            this.checkBoxViewImportLog.Size = new System.Drawing.Size(102, 17);
            this.checkBoxViewImportLog.TabIndex = 58;
            this.checkBoxViewImportLog.Text = "View Import Log";
            this.checkBoxViewImportLog.UseVisualStyleBackColor = true;
            // 
            // ControlSelectFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmSplitContainer1);
            this.Name = "ControlSelectFiles";
            this.Size = new System.Drawing.Size(370, 449);
            ((System.ComponentModel.ISupportInitialize)(this.findPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFiles)).EndInit();
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel1.PerformLayout();
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
            this.prmSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findPartnerMessage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BaseControls.PrmButton buttonGetFiles;
        private BaseControls.FindTextControl findPartner;
        private BaseControls.PrmLabel labelPartner;
        private System.Windows.Forms.OpenFileDialog fileBrowser;
        private BaseControls.PrmTextBox textBoxFiles;
        private BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
        private BaseControls.PrmButton buttonGetFolders;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private BaseControls.PrmLabel labelType;
        private BaseControls.FindTextControl findPartnerMessage;
        private BaseControls.PrmLabel prmLabel2;
        private BaseControls.PrmLabel prmLabel1;
        private BaseControls.PrmCheckBox checkBoxViewImportLog;
    }
}
