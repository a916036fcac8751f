namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlEditDocumentLinkingFolder
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textMaxRows = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelMaxRows = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelAfterImporting = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioButtonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonMove = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelDefaultDocName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.chkBoxDefaultApprovalMsg = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textBoxDefaultDocName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDefaultDocName)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxName
            // 
            this._textBoxName.Size = new System.Drawing.Size(407, 20);
            // 
            // checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 132);
            // 
            // textBoxNotes
            // 
            this._textBoxNotes.Size = new System.Drawing.Size(407, 64);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 132);
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textMaxRows.ColumnName = "MaxFilesToProcess";
            this.textMaxRows.ControlContextKey = "MaxFilesToProcess";
            this.textMaxRows.Location = new System.Drawing.Point(276, 244);
            this.textMaxRows.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.textMaxRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.textMaxRows.Name = "textMaxRows";
            this.textMaxRows.Size = new System.Drawing.Size(54, 22);
            this.textMaxRows.TabIndex = 441;
            this.textMaxRows.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMaxRows.AutoSize = true;
            this.labelMaxRows.Location = new System.Drawing.Point(8, 245);
            this.labelMaxRows.Name = "labelMaxRows";
            this.labelMaxRows.Size = new System.Drawing.Size(261, 17);
            this.labelMaxRows.TabIndex = 440;
            this.labelMaxRows.Text = "Maximum files to process (-1 for no limit)";
            this.labelMaxRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAfterImporting
            // 
            this.labelAfterImporting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAfterImporting.AutoSize = true;
            this.labelAfterImporting.Location = new System.Drawing.Point(8, 219);
            this.labelAfterImporting.Name = "labelAfterImporting";
            this.labelAfterImporting.Size = new System.Drawing.Size(129, 17);
            this.labelAfterImporting.TabIndex = 442;
            this.labelAfterImporting.Text = "After importing files";
            this.labelAfterImporting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonDelete
            // 
            this.radioButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonDelete.AutoSize = true;
            this.radioButtonDelete.AutoUseParentDataObject = false;
            this.radioButtonDelete.Location = new System.Drawing.Point(151, 218);
            this.radioButtonDelete.Name = "radioButtonDelete";
            this.radioButtonDelete.Size = new System.Drawing.Size(73, 22);
            this.radioButtonDelete.TabIndex = 443;
            this.radioButtonDelete.TabStop = true;
            this.radioButtonDelete.Text = "Delete";
            this.radioButtonDelete.ToolTipText = "When selected will delete the file after processing.";
            this.radioButtonDelete.UseVisualStyleBackColor = true;
            // 
            // radioButtonMove
            // 
            this.radioButtonMove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonMove.AutoSize = true;
            this.radioButtonMove.AutoUseParentDataObject = false;
            this.radioButtonMove.Checked = true;
            this.radioButtonMove.Location = new System.Drawing.Point(232, 218);
            this.radioButtonMove.Name = "radioButtonMove";
            this.radioButtonMove.Size = new System.Drawing.Size(66, 22);
            this.radioButtonMove.TabIndex = 444;
            this.radioButtonMove.TabStop = true;
            this.radioButtonMove.Text = "Move";
            this.radioButtonMove.ToolTipText = "When selected will move processed files to a sub-folder \"Processed\".";
            this.radioButtonMove.UseVisualStyleBackColor = true;
            // 
            // labelDefaultDocName
            // 
            this.labelDefaultDocName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefaultDocName.AutoSize = true;
            this.labelDefaultDocName.Location = new System.Drawing.Point(8, 165);
            this.labelDefaultDocName.Name = "labelDefaultDocName";
            this.labelDefaultDocName.Size = new System.Drawing.Size(162, 17);
            this.labelDefaultDocName.TabIndex = 445;
            this.labelDefaultDocName.Text = "Default Document Name";
            this.labelDefaultDocName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBoxDefaultApprovalMsg
            // 
            this.chkBoxDefaultApprovalMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkBoxDefaultApprovalMsg.AutoSize = true;
            this.chkBoxDefaultApprovalMsg.ColumnName = "DefaultCheckApprovalMessage";
            this.chkBoxDefaultApprovalMsg.ControlContextKey = "DefaultCheckApprovalMessage";
            this.chkBoxDefaultApprovalMsg.Location = new System.Drawing.Point(10, 191);
            this.chkBoxDefaultApprovalMsg.Name = "chkBoxDefaultApprovalMsg";
            this.chkBoxDefaultApprovalMsg.Size = new System.Drawing.Size(258, 22);
            this.chkBoxDefaultApprovalMsg.TabIndex = 447;
            this.chkBoxDefaultApprovalMsg.Text = "Default Approval Message Checked";
            this.chkBoxDefaultApprovalMsg.UseVisualStyleBackColor = true;
            // 
            // textBoxDefaultDocName
            // 
            this.textBoxDefaultDocName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefaultDocName.ColumnName = "DefaultDocumentName";
            this.textBoxDefaultDocName.ControlContextKey = "DefaultDocumentName";
            this.textBoxDefaultDocName.Location = new System.Drawing.Point(181, 164);
            this.textBoxDefaultDocName.Name = "textBoxDefaultDocName";
            this.textBoxDefaultDocName.Size = new System.Drawing.Size(279, 24);
            this.textBoxDefaultDocName.TabIndex = 448;
            this.textBoxDefaultDocName.ToolTipText = "This text will be the default document name for all imported files into this fold" +
    "er.";
            //
            // ControlEditDocumentLinkingFolder
            //
            this.Controls.Add(this.textBoxDefaultDocName);
            this.Controls.Add(this.chkBoxDefaultApprovalMsg);
            this.Controls.Add(this.labelDefaultDocName);
            this.Controls.Add(this.radioButtonMove);
            this.Controls.Add(this.radioButtonDelete);
            this.Controls.Add(this.labelAfterImporting);
            this.Controls.Add(this.textMaxRows);
            this.Controls.Add(this.labelMaxRows);
            this.Name = "ControlEditDocumentLinkingFolder";
            this.Size = new System.Drawing.Size(465, 272);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelAfterImporting, 0);
            this.Controls.SetChildIndex(this.radioButtonDelete, 0);
            this.Controls.SetChildIndex(this.radioButtonMove, 0);
            this.Controls.SetChildIndex(this.labelDefaultDocName, 0);
            this.Controls.SetChildIndex(this.chkBoxDefaultApprovalMsg, 0);
            this.Controls.SetChildIndex(this.textBoxDefaultDocName, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDefaultDocName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
