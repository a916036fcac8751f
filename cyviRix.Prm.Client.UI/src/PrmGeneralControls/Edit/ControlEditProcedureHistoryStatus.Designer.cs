namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlEditProcedureHistoryStatus
    {
        private System.ComponentModel.IContainer components = null;

        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findLOINC;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSnomedConceptId;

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
            this.findLOINC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(40, 26);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxName.Size = new System.Drawing.Size(302, 16);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(3, 26);
            this._labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(40, 3);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(2);
            this._textExternalID.Size = new System.Drawing.Size(68, 18);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(3, 3);
            this._labelID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 200);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(2);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(40, 49);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxNotes.Size = new System.Drawing.Size(302, 56);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(3, 49);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(84, 200);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Location = new System.Drawing.Point(226, 26);
            this.buttonTranslate.Margin = new System.Windows.Forms.Padding(2);
            this.buttonTranslate.Size = new System.Drawing.Size(20, 18);
            // 
            // findLOINC
            // 
            this.findLOINC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findLOINC.BackColor = System.Drawing.SystemColors.Control;
            this.findLOINC.ColumnName = "LOINCUid";
            this.findLOINC.ControlContextKey = "LOINCUid";
            this.findLOINC.FindTableName = "ListLOINC";
            this.findLOINC.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findLOINC.LabelText = "LOINC code";
            this.findLOINC.Location = new System.Drawing.Point(6, 153);
            this.findLOINC.Margin = new System.Windows.Forms.Padding(2);
            this.findLOINC.Name = "findLOINC";
            this.findLOINC.Size = new System.Drawing.Size(332, 40);
            this.findLOINC.TabIndex = 62;
            this.findLOINC.ToolTipText = "";
            // 
            // findSnomedConceptId
            // 
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.SystemColors.Control;
            this.findSnomedConceptId.ColumnName = "DescriptionUid";
            this.findSnomedConceptId.ControlContextKey = "DescriptionUid";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.Location = new System.Drawing.Point(6, 112);
            this.findSnomedConceptId.Margin = new System.Windows.Forms.Padding(2);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(332, 40);
            this.findSnomedConceptId.TabIndex = 61;
            this.findSnomedConceptId.ToolTipText = "";
            this.findSnomedConceptId.SelectionChanged += new System.EventHandler(this.findSnomedConceptId_SelectionChanged);
            // 
            // ControlEditProcedureHistoryStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findLOINC);
            this.Controls.Add(this.findSnomedConceptId);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlEditProcedureHistoryStatus";
            this.Size = new System.Drawing.Size(345, 223);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.findLOINC, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
