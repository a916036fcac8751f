using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlKdbAnswer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSnomedConceptId = new FindTextControl();
            this.findLOINC = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findAnswerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(8, 56);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(96, 56);
            // 
            // textName
            // 
            this.textName.Size = new System.Drawing.Size(512, 20);
            // 
            // textNotes
            // 
            this.textNotes.Location = new System.Drawing.Point(72, 88);
            this.textNotes.Size = new System.Drawing.Size(512, 32);
            // 
            // groupHide
            // 
            this.groupHide.Location = new System.Drawing.Point(2, 196);
            this.groupHide.Size = new System.Drawing.Size(592, 56);
            // 
            // checkHide
            // 
            this.checkHide.Location = new System.Drawing.Point(502, 23);
            // 
            // textHideName
            // 
            this.textHideName.Size = new System.Drawing.Size(432, 20);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(4, 88);
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "Answer";
            this.panelBase.ControlContextKey = "Answer";
            this.panelBase.Size = new System.Drawing.Size(592, 128);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(552, 20);
            // 
            // findAnswerGroup
            // 
            this.findAnswerGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findAnswerGroup.ColumnName = "";
            this.findAnswerGroup.ControlContextKey = "";
            this.findAnswerGroup.FindTableName = "ListAnswerGroup";
            this.findAnswerGroup.Label = this.lblAnswerGroup;
            this.findAnswerGroup.Location = new System.Drawing.Point(90, 152);
            this.findAnswerGroup.Name = "findAnswerGroup";
            this.findAnswerGroup.NameColumnName = "AnswerGroup.Name";
            this.findAnswerGroup.RelationTable = "RelAnswerGroupAnswerAnswerGroup";
            this.findAnswerGroup.Size = new System.Drawing.Size(240, 24);
            this.findAnswerGroup.TabIndex = 38;
            this.findAnswerGroup.ToolTipText = "";
            // 
            // lblAnswerGroup
            // 
            this.lblAnswerGroup.Location = new System.Drawing.Point(8, 152);
            this.lblAnswerGroup.Name = "lblAnswerGroup";
            this.lblAnswerGroup.Size = new System.Drawing.Size(76, 24);
            this.lblAnswerGroup.TabIndex = 39;
            this.lblAnswerGroup.Text = "Answer Group";
            this.lblAnswerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSnomedConceptId
            //
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.SystemColors.Control;
            this.findSnomedConceptId.ColumnName = "";
            this.findSnomedConceptId.ControlContextKey = "";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.LeftSideOffset = 139;
            this.findSnomedConceptId.Location = new System.Drawing.Point(7, 139);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(577, 24);
            this.findSnomedConceptId.TabIndex = 57;
            this.findSnomedConceptId.ToolTipText = "";
            // 
            // findLOINC
            // 
            this.findLOINC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findLOINC.BackColor = System.Drawing.SystemColors.Control;
            this.findLOINC.ColumnName = "";
            this.findLOINC.ControlContextKey = "";
            this.findLOINC.FindTableName = "ListLOINC";
            this.findLOINC.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findLOINC.LabelText = "LOINC code";
            this.findLOINC.LeftSideOffset = 139;
            this.findLOINC.Location = new System.Drawing.Point(7, 168);
            this.findLOINC.Name = "findLOINC";
            this.findLOINC.Size = new System.Drawing.Size(577, 22);
            this.findLOINC.TabIndex = 58;
            this.findLOINC.ToolTipText = "";
            // 
            // ControlKdbAnswer
            // 
            this.Controls.Add(this.findLOINC);
            this.Controls.Add(this.findSnomedConceptId);
            this.Name = "ControlKdbAnswer";
            this.Size = new System.Drawing.Size(600, 259);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.findLOINC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findAnswerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected internal cyviRix.Prm.Client.UI.BaseControls.FindTextControl findAnswerGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblAnswerGroup;
        private FindTextControl findSnomedConceptId;
        private FindTextControl findLOINC;
    }
}
