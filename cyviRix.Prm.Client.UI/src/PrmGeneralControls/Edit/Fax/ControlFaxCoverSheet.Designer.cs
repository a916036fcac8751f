namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    partial class ControlFaxCoverSheet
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
            this.controlGenericList1 = new ControlGenericList();
            this.prmTextBoxCoverSheetFileName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmButtonUpload = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonFindFiles = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabelCoverSheetFile = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();

            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCoverSheetFileName)).BeginInit();
            this.SuspendLayout();
            // 
            // controlGenericList1
            // 
            this.controlGenericList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlGenericList1.Location = new System.Drawing.Point(6, 6);
            this.controlGenericList1.Name = "controlGenericList1";
            this.controlGenericList1.Size = new System.Drawing.Size(516, 176);
            this.controlGenericList1.TabIndex = 0;
            // 
            // prmTextBoxCoverSheetFileName
            // 
            this.prmTextBoxCoverSheetFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxCoverSheetFileName.ColumnName = "DocName";
            this.prmTextBoxCoverSheetFileName.ControlContextKey = "DocName";
            this.prmTextBoxCoverSheetFileName.Label = this.prmLabelCoverSheetFile;
            this.prmTextBoxCoverSheetFileName.Location = new System.Drawing.Point(83, 187);
            this.prmTextBoxCoverSheetFileName.Name = "prmTextBoxCoverSheetFileName";
            this.prmTextBoxCoverSheetFileName.Required = true;
            this.prmTextBoxCoverSheetFileName.Size = new System.Drawing.Size(301, 20);
            this.prmTextBoxCoverSheetFileName.TabIndex = 3;
            this.prmTextBoxCoverSheetFileName.ToolTipText = "Document used for the coversheet";
            // 
            // prmButtonUpload
            // 
            this.prmButtonUpload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonUpload.Enabled = false;
            this.prmButtonUpload.Location = new System.Drawing.Point(433, 186);
            this.prmButtonUpload.Name = "prmButtonUpload";
            this.prmButtonUpload.Size = new System.Drawing.Size(75, 22);
            this.prmButtonUpload.TabIndex = 4;
            this.prmButtonUpload.Text = "Upload";
            this.prmButtonUpload.ToolTipText = "Upload coversheet file from a drive";
            this.prmButtonUpload.UseVisualStyleBackColor = true;
            this.prmButtonUpload.Click += new System.EventHandler(this.prmButtonUpload_Click);
            // 
            // prmButtonFindFiles
            // 
            this.prmButtonFindFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonFindFiles.Location = new System.Drawing.Point(392, 186);
            this.prmButtonFindFiles.Name = "prmButtonFindFiles";
            this.prmButtonFindFiles.Size = new System.Drawing.Size(36, 22);
            this.prmButtonFindFiles.TabIndex = 5;
            this.prmButtonFindFiles.Text = "...";
            this.prmButtonFindFiles.ToolTipText = "Find coversheet file";
            this.prmButtonFindFiles.UseVisualStyleBackColor = true;
            this.prmButtonFindFiles.Click += new System.EventHandler(this.prmButtonFindFiles_Click);

            // 
            // prmLabelCoverSheetFile
            // 
            this.prmLabelCoverSheetFile.AutoSize = true;
            this.prmLabelCoverSheetFile.Location = new System.Drawing.Point(10, 190);
            this.prmLabelCoverSheetFile.Name = "prmLabelCoverSheetFile";
            this.prmLabelCoverSheetFile.Size = new System.Drawing.Size(66, 13);
            this.prmLabelCoverSheetFile.TabIndex = 6;
            this.prmLabelCoverSheetFile.Text = "Cover Sheet";
            this.prmLabelCoverSheetFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFaxCoverSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelCoverSheetFile );
            this.Controls.Add(this.prmButtonFindFiles);
            this.Controls.Add(this.prmButtonUpload);
            this.Controls.Add(this.prmTextBoxCoverSheetFileName);
            this.Controls.Add(this.controlGenericList1);
            this.Name = "ControlFaxCoverSheet";
            this.Size = new System.Drawing.Size(537, 217);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCoverSheetFileName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlGenericList controlGenericList1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCoverSheetFileName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonUpload;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonFindFiles;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCoverSheetFile;
    }
}
