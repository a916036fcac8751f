namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    partial class ControlDocumentLinkingImport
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
            this.groupDocumentImportFiles = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.buttonBrowse = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.textSourcmeltaLia = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.chkBoxContinue = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelSourcmeltaLia = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findLinkFolderType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.progressImportBar = new System.Windows.Forms.ProgressBar();
            this.labelProgress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioButtonAutoIntegrate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonImportDoc = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupDocumentImportFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSourcmeltaLia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLinkFolderType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDocumentImportFiles
            // 
            this.groupDocumentImportFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupDocumentImportFiles.Controls.Add(this.buttonBrowse);
            this.groupDocumentImportFiles.Controls.Add(this.textSourcmeltaLia);
            this.groupDocumentImportFiles.Controls.Add(this.chkBoxContinue);
            this.groupDocumentImportFiles.Controls.Add(this.labelSourcmeltaLia);
            this.groupDocumentImportFiles.Controls.Add(this.findLinkFolderType);
            this.groupDocumentImportFiles.Location = new System.Drawing.Point(10, 24);
            this.groupDocumentImportFiles.Name = "groupDocumentImportFiles";
            this.groupDocumentImportFiles.Size = new System.Drawing.Size(599, 134);
            this.groupDocumentImportFiles.TabIndex = 0;
            this.groupDocumentImportFiles.TabStop = false;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.Location = new System.Drawing.Point(498, 25);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(91, 27);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textSourcmeltaLia
            // 
            this.textSourcmeltaLia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textSourcmeltaLia.Location = new System.Drawing.Point(143, 28);
            this.textSourcmeltaLia.Name = "textSourcmeltaLia";
            this.textSourcmeltaLia.Required = true;
            this.textSourcmeltaLia.Size = new System.Drawing.Size(339, 20);
            this.textSourcmeltaLia.TabIndex = 3;
            // 
            // chkBoxContinue
            // 
            this.chkBoxContinue.AutoSize = true;
            this.chkBoxContinue.Checked = true;
            this.chkBoxContinue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxContinue.Location = new System.Drawing.Point(11, 100);
            this.chkBoxContinue.Name = "chkBoxContinue";
            this.chkBoxContinue.Size = new System.Drawing.Size(327, 22);
            this.chkBoxContinue.TabIndex = 2;
            this.chkBoxContinue.Text = "Continue document linking after importing files.";
            this.chkBoxContinue.UseVisualStyleBackColor = true;
            // 
            // labelSourcmeltaLia
            // 
            this.labelSourcmeltaLia.AutoSize = true;
            this.labelSourcmeltaLia.Location = new System.Drawing.Point(8, 29);
            this.labelSourcmeltaLia.Name = "labelSourcmeltaLia";
            this.labelSourcmeltaLia.Size = new System.Drawing.Size(97, 17);
            this.labelSourcmeltaLia.TabIndex = 1;
            this.labelSourcmeltaLia.Text = "Source Folder";
            this.labelSourcmeltaLia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findLinkFolderType
            // 
            this.findLinkFolderType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findLinkFolderType.BackColor = System.Drawing.SystemColors.Control;
            this.findLinkFolderType.FindTableName = "DocumentLinkingFolderType";
            this.findLinkFolderType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findLinkFolderType.LabelText = "Destination Folder";
            this.findLinkFolderType.LeftSideOffset = 131;
            this.findLinkFolderType.Location = new System.Drawing.Point(10, 62);
            this.findLinkFolderType.Name = "findLinkFolderType";
            this.findLinkFolderType.Required = true;
            this.findLinkFolderType.Size = new System.Drawing.Size(473, 28);
            this.findLinkFolderType.TabIndex = 0;
            this.findLinkFolderType.ToolTipText = "";
            this.findLinkFolderType.SelectionChanged += new System.EventHandler(this.findLinkFolderType_SelectionChanged);
            // 
            // progressImportBar
            // 
            this.progressImportBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressImportBar.Location = new System.Drawing.Point(6, 191);
            this.progressImportBar.Name = "progressImportBar";
            this.progressImportBar.Size = new System.Drawing.Size(603, 25);
            this.progressImportBar.TabIndex = 1;
            // 
            // labelProgress
            // 
            this.labelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProgress.Location = new System.Drawing.Point(8, 164);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(601, 17);
            this.labelProgress.TabIndex = 2;
            this.labelProgress.Text = "0 of 0 files imported";
            this.labelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButtonAutoIntegrate
            // 
            this.radioButtonAutoIntegrate.AutoSize = true;
            this.radioButtonAutoIntegrate.AutoUseParentDataObject = false;
            this.radioButtonAutoIntegrate.Location = new System.Drawing.Point(298, 3);
            this.radioButtonAutoIntegrate.Name = "radioButtonAutoIntegrate";
            this.radioButtonAutoIntegrate.Size = new System.Drawing.Size(251, 22);
            this.radioButtonAutoIntegrate.TabIndex = 5;
            this.radioButtonAutoIntegrate.Text = "Automatically Integrate from Folder";
            this.radioButtonAutoIntegrate.UseVisualStyleBackColor = true;
            this.radioButtonAutoIntegrate.CheckedChanged += new System.EventHandler(this.radioButtonAutoIntegrate_CheckedChanged);
            // 
            // radioButtonImportDoc
            // 
            this.radioButtonImportDoc.AutoSize = true;
            this.radioButtonImportDoc.AutoUseParentDataObject = false;
            this.radioButtonImportDoc.Checked = true;
            this.radioButtonImportDoc.Location = new System.Drawing.Point(12, 3);
            this.radioButtonImportDoc.Name = "radioButtonImportDoc";
            this.radioButtonImportDoc.Size = new System.Drawing.Size(238, 22);
            this.radioButtonImportDoc.TabIndex = 6;
            this.radioButtonImportDoc.TabStop = true;
            this.radioButtonImportDoc.Text = "Import files for Document Linking";
            this.radioButtonImportDoc.UseVisualStyleBackColor = true;
            this.radioButtonImportDoc.CheckedChanged += new System.EventHandler(this.radioButtonImportDoc_CheckedChanged);
            // 
            // ControlDocumentLinkingImport
            // 
            this.Controls.Add(this.radioButtonImportDoc);
            this.Controls.Add(this.radioButtonAutoIntegrate);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.progressImportBar);
            this.Controls.Add(this.groupDocumentImportFiles);
            this.MinimumSize = new System.Drawing.Size(614, 140);
            this.Name = "ControlDocumentLinkingImport";
            this.Size = new System.Drawing.Size(618, 233);
            this.groupDocumentImportFiles.ResumeLayout(false);
            this.groupDocumentImportFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSourcmeltaLia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLinkFolderType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupDocumentImportFiles;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkBoxContinue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSourcmeltaLia;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findLinkFolderType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonBrowse;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textSourcmeltaLia;
        private System.Windows.Forms.ProgressBar progressImportBar;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProgress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonAutoIntegrate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonImportDoc;
    }
}
