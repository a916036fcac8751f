namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlEditProcedureHistoryTerm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findHistoryGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findLOINC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findHistoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(40, 26);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxName.Size = new System.Drawing.Size(376, 16);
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
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 289);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(2);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(40, 49);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxNotes.Size = new System.Drawing.Size(376, 61);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(3, 49);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(84, 289);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Location = new System.Drawing.Point(226, 26);
            this.buttonTranslate.Margin = new System.Windows.Forms.Padding(2);
            this.buttonTranslate.Size = new System.Drawing.Size(20, 18);
            // 
            // findHistoryGroup
            // 
            this.findHistoryGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findHistoryGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findHistoryGroup.FindTableName = "FindProcedureGroupOnly";
            this.findHistoryGroup.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findHistoryGroup.LabelText = "History Group";
            this.findHistoryGroup.Location = new System.Drawing.Point(8, 158);
            this.findHistoryGroup.Margin = new System.Windows.Forms.Padding(2);
            this.findHistoryGroup.Name = "findHistoryGroup";
            this.findHistoryGroup.Required = true;
            this.findHistoryGroup.Size = new System.Drawing.Size(406, 38);
            this.findHistoryGroup.TabIndex = 61;
            this.findHistoryGroup.ToolTipText = "";
            this.findHistoryGroup.SelectionChanged += new System.EventHandler(this.findHistoryGroup_SelectionChanged);
            // 
            // findSnomedConceptId
            // 
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.SystemColors.Control;
            ((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.findSnomedConceptId)).ColumnName = "DescriptionUid";
            ((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.findSnomedConceptId)).ControlContextKey = "DescriptionUid";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.Location = new System.Drawing.Point(8, 202);
            this.findSnomedConceptId.Margin = new System.Windows.Forms.Padding(2);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(406, 39);
            this.findSnomedConceptId.TabIndex = 57;
            this.findSnomedConceptId.ToolTipText = "";
            this.findSnomedConceptId.SelectionChanged += new System.EventHandler(this.findSnomedConceptId_SelectionChanged);
            // 
            // findLOINC
            // 
            this.findLOINC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findLOINC.BackColor = System.Drawing.SystemColors.Control;
            ((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.findLOINC)).ColumnName = "LOINCUid";
            ((cyviRix.Prm.Client.UI.BaseControls.PrmUserControlBase)(this.findLOINC)).ControlContextKey = "LOINCUid";
            this.findLOINC.FindTableName = "ListLOINC";
            this.findLOINC.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findLOINC.LabelText = "LOINC code";
            this.findLOINC.Location = new System.Drawing.Point(8, 243);
            this.findLOINC.Margin = new System.Windows.Forms.Padding(2);
            this.findLOINC.Name = "findLOINC";
            this.findLOINC.Size = new System.Drawing.Size(406, 39);
            this.findLOINC.TabIndex = 60;
            this.findLOINC.ToolTipText = "";
            // 
            // findProcedure
            // 
            this.findProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProcedure.LabelText = "Find related procedures";
            this.findProcedure.Location = new System.Drawing.Point(8, 118);
            this.findProcedure.Margin = new System.Windows.Forms.Padding(2);
            this.findProcedure.MultiSelect = true;
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.Size = new System.Drawing.Size(406, 37);
            this.findProcedure.TabIndex = 62;
            this.findProcedure.ToolTipText = "";
            this.findProcedure.SelectionChanged += new System.EventHandler(this.findProcedure_SelectionChanged);
            // 
            // ControlEditProcedureHistoryTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findProcedure);
            this.Controls.Add(this.findLOINC);
            this.Controls.Add(this.findSnomedConceptId);
            this.Controls.Add(this.findHistoryGroup);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlEditProcedureHistoryTerm";
            this.Size = new System.Drawing.Size(419, 313);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findHistoryGroup, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.findLOINC, 0);
            this.Controls.SetChildIndex(this.findProcedure, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findHistoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
