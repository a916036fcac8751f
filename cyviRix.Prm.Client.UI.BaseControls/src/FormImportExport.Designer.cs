namespace cyviRix.Prm.Client.UI.BaseControls
{
    partial class FormImportExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._buttonCancel = new PrmButton(this.components);
            this._buttonOK = new PrmButton(this.components);
            this.label = new PrmLabel();
            this.labelNewName = new PrmLabel();
            this.textFilename = new PrmTextBox();
            this.buttonBrowse = new PrmButton(this.components);
            this.openFileDialog1 = new PrmOpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.checkSystemItems = new PrmCheckBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFilename)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.checkSystemItems);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonBrowse);
            this.toolStripContainer.ContentPanel.Controls.Add(this.textFilename);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelNewName);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOK);
            this.toolStripContainer.ContentPanel.Controls.Add(this.label);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(352, 146);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(352, 168);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(280, 121);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 5;
            this._buttonCancel.Text = "&Cancel";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(210, 121);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 4;
            this._buttonOK.Text = "&OK";
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(8, 10);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(336, 64);
            this.label.TabIndex = 6;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNewName
            // 
            this.labelNewName.Location = new System.Drawing.Point(8, 88);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.Size = new System.Drawing.Size(64, 24);
            this.labelNewName.TabIndex = 15;
            this.labelNewName.Text = "File";
            this.labelNewName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFilename
            // 
            this.textFilename.ColumnName = null;
            this.textFilename.ControlContextKey = null;
            this.textFilename.Label = this.labelNewName;
            this.textFilename.Location = new System.Drawing.Point(80, 88);
            this.textFilename.Mask = null;
            this.textFilename.Name = "textFilename";
            this.textFilename.OnEnterValue = null;
            this.textFilename.Required = true;
            this.textFilename.Size = new System.Drawing.Size(228, 20);
            this.textFilename.TabIndex = 16;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(314, 88);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(26, 22);
            this.buttonBrowse.TabIndex = 17;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog";
            // 
            // checkSystemItems
            // 
            this.checkSystemItems.AutoSize = true;
            this.checkSystemItems.Location = new System.Drawing.Point(80, 114);
            this.checkSystemItems.Name = "checkSystemItems";
            this.checkSystemItems.Size = new System.Drawing.Size(132, 18);
            this.checkSystemItems.TabIndex = 18;
            this.checkSystemItems.Text = "Include System Items";
            this.checkSystemItems.UseVisualStyleBackColor = true;
            this.checkSystemItems.Visible = false;
            // 
            // FormImportExport
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 168);
            this.Name = "FormImportExport";
            this.Text = "Import/Export";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFilename)).EndInit();
            this.ResumeLayout(false);

        }

        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        private PrmLabel label;
        private PrmLabel labelNewName;
        private PrmTextBox textFilename;
        private PrmButton buttonBrowse;
        private PrmOpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private PrmCheckBox checkSystemItems;
    }
}
