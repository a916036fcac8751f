namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
	partial class ControlAttachmentType {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findMessageSubType;
		private System.Windows.Forms.GroupBox grpDisplayType;
		private System.Windows.Forms.RadioButton chkDisplayAttachment;
		private System.Windows.Forms.RadioButton chkDisplayResult;
		private BaseControls.PrmCheckBox prmCheckApprovalRequired;
        private const int DISPLAYTYPEATTACHMENT = 0;
        private const int DISPLAYTYPERESULT = 1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonChangeColor;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxColor;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelColor;
        private BaseControls.PrmCheckBox chkBoxShowInFNC;
        private BaseControls.PrmCheckBox chkBoxSummaryOfCare;
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findMessageSubType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.grpDisplayType = new System.Windows.Forms.GroupBox();
            this.chkDisplayResult = new System.Windows.Forms.RadioButton();
            this.chkDisplayAttachment = new System.Windows.Forms.RadioButton();
            this.chkBoxSummaryOfCare = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.chkBoxShowInFNC = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckApprovalRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._buttonChangeColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._textBoxColor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelColor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmCheckBoxShowInPatientPortal = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageSubType)).BeginInit();
            this.grpDisplayType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(147, 32);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.MaximumSize = new System.Drawing.Size(16000, 11);
            this._textBoxName.Padding = new System.Windows.Forms.Padding(6);
            this._textBoxName.Size = new System.Drawing.Size(329, 11);
            this._textBoxName.TextBoxChanged += new System.EventHandler(this._textBoxName_TextBoxChanged);
            // 
            // _textExternalID
            // 
            this._textExternalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textExternalID.Location = new System.Drawing.Point(147, 8);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.MaximumSize = new System.Drawing.Size(16000, 11);
            this._textExternalID.Padding = new System.Windows.Forms.Padding(6);
            this._textExternalID.Size = new System.Drawing.Size(329, 11);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(4, 8);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 359);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(137, 270);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(16000, 16000);
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(6);
            this._textBoxNotes.Size = new System.Drawing.Size(340, 84);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 270);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(137, 359);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(3, 85);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(92, 13);
            this.prmLabel1.TabIndex = 13;
            this.prmLabel1.Text = "Message Subtype";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findMessageSubType
            // 
            this.findMessageSubType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findMessageSubType.BackColor = System.Drawing.Color.White;
            this.findMessageSubType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMessageSubType.ColumnName = "MessageSubTypeUid";
            this.findMessageSubType.ControlContextKey = "MessageSubTypeUid";
            this.findMessageSubType.FindTableName = "ListMessageSubType";
            this.findMessageSubType.Label = this.prmLabel1;
            this.findMessageSubType.Location = new System.Drawing.Point(147, 85);
            this.findMessageSubType.Margin = new System.Windows.Forms.Padding(2);
            this.findMessageSubType.Name = "findMessageSubType";
            this.findMessageSubType.NameColumnName = "MessageSubType.Name";
            this.findMessageSubType.Size = new System.Drawing.Size(327, 22);
            this.findMessageSubType.TabIndex = 14;
            this.findMessageSubType.ToolTipText = "";
            // 
            // grpDisplayType
            // 
            this.grpDisplayType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDisplayType.Controls.Add(this.chkDisplayResult);
            this.grpDisplayType.Controls.Add(this.chkDisplayAttachment);
            this.grpDisplayType.Location = new System.Drawing.Point(151, 169);
            this.grpDisplayType.Name = "grpDisplayType";
            this.grpDisplayType.Size = new System.Drawing.Size(318, 56);
            this.grpDisplayType.TabIndex = 18;
            this.grpDisplayType.TabStop = false;
            this.grpDisplayType.Text = "Display Type";
            // 
            // chkDisplayResult
            // 
            this.chkDisplayResult.AutoSize = true;
            this.chkDisplayResult.Location = new System.Drawing.Point(178, 21);
            this.chkDisplayResult.Name = "chkDisplayResult";
            this.chkDisplayResult.Size = new System.Drawing.Size(55, 17);
            this.chkDisplayResult.TabIndex = 18;
            this.chkDisplayResult.Text = "Result";
            this.chkDisplayResult.CheckedChanged += new System.EventHandler(this.chkDisplayResult_CheckedChanged);
            // 
            // chkDisplayAttachment
            // 
            this.chkDisplayAttachment.AutoSize = true;
            this.chkDisplayAttachment.Location = new System.Drawing.Point(34, 21);
            this.chkDisplayAttachment.Name = "chkDisplayAttachment";
            this.chkDisplayAttachment.Size = new System.Drawing.Size(79, 17);
            this.chkDisplayAttachment.TabIndex = 17;
            this.chkDisplayAttachment.Text = "Attachment";
            this.chkDisplayAttachment.CheckedChanged += new System.EventHandler(this.chkDisplayAttachment_CheckedChanged);
            // 
            // chkBoxSummaryOfCare
            // 
            this.chkBoxSummaryOfCare.Actions = null;
            this.chkBoxSummaryOfCare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBoxSummaryOfCare.AutoSize = true;
            this.chkBoxSummaryOfCare.ColumnName = "SummaryOfCare";
            this.chkBoxSummaryOfCare.ControlContextKey = "SummaryOfCare";
            this.chkBoxSummaryOfCare.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxSummaryOfCare.Location = new System.Drawing.Point(362, 236);
            this.chkBoxSummaryOfCare.Name = "chkBoxSummaryOfCare";
            this.chkBoxSummaryOfCare.Size = new System.Drawing.Size(106, 17);
            this.chkBoxSummaryOfCare.TabIndex = 18;
            this.chkBoxSummaryOfCare.Text = "Summary of Care";
            this.chkBoxSummaryOfCare.ToolTipText = "Check if the attachment type is a \"Summary of Care\" or \"Transition of Care\".";
            // 
            // chkBoxShowInFNC
            // 
            this.chkBoxShowInFNC.Actions = null;
            this.chkBoxShowInFNC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBoxShowInFNC.AutoSize = true;
            this.chkBoxShowInFNC.ColumnName = "ShowInFNC";
            this.chkBoxShowInFNC.ControlContextKey = "ShowInFNC";
            this.chkBoxShowInFNC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxShowInFNC.Location = new System.Drawing.Point(124, 236);
            this.chkBoxShowInFNC.Name = "chkBoxShowInFNC";
            this.chkBoxShowInFNC.Size = new System.Drawing.Size(89, 17);
            this.chkBoxShowInFNC.TabIndex = 17;
            this.chkBoxShowInFNC.Text = "Show In FNC";
            this.chkBoxShowInFNC.ToolTipText = "Show in attachment slider in FNC.";
            // 
            // prmCheckApprovalRequired
            // 
            this.prmCheckApprovalRequired.Actions = null;
            this.prmCheckApprovalRequired.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmCheckApprovalRequired.AutoSize = true;
            this.prmCheckApprovalRequired.ColumnName = "NeedReview";
            this.prmCheckApprovalRequired.ControlContextKey = "NeedReview";
            this.prmCheckApprovalRequired.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckApprovalRequired.Location = new System.Drawing.Point(7, 236);
            this.prmCheckApprovalRequired.Name = "prmCheckApprovalRequired";
            this.prmCheckApprovalRequired.Size = new System.Drawing.Size(108, 17);
            this.prmCheckApprovalRequired.TabIndex = 16;
            this.prmCheckApprovalRequired.Text = "Require Approval";
            // 
            // _buttonChangeColor
            // 
            this._buttonChangeColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonChangeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonChangeColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonChangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonChangeColor.Image = null;
            this._buttonChangeColor.Location = new System.Drawing.Point(445, 57);
            this._buttonChangeColor.Name = "_buttonChangeColor";
            this._buttonChangeColor.Size = new System.Drawing.Size(29, 22);
            this._buttonChangeColor.TabIndex = 21;
            this._buttonChangeColor.Text = "...";
            this._buttonChangeColor.ToolTipText = "Change Color";
            this._buttonChangeColor.Click += new System.EventHandler(this._buttonChangeColor_Click);
            // 
            // _textBoxColor
            // 
            this._textBoxColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxColor.Label = this._labelColor;
            this._textBoxColor.Location = new System.Drawing.Point(147, 58);
            this._textBoxColor.MaximumSize = new System.Drawing.Size(16000, 11);
            this._textBoxColor.Name = "_textBoxColor";
            this._textBoxColor.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxColor.Size = new System.Drawing.Size(288, 11);
            this._textBoxColor.TabIndex = 20;
            this._textBoxColor.TabStop = false;
            this._textBoxColor.Enter += new System.EventHandler(this._textBoxColor_Enter);
            // 
            // _labelColor
            // 
            this._labelColor.AutoSize = true;
            this._labelColor.Location = new System.Drawing.Point(4, 60);
            this._labelColor.Name = "_labelColor";
            this._labelColor.Size = new System.Drawing.Size(31, 13);
            this._labelColor.TabIndex = 22;
            this._labelColor.Text = "Color";
            this._labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSnomedConceptId
            // 
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.Color.White;
            this.findSnomedConceptId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSnomedConceptId.ColumnName = "DescriptionUid";
            this.findSnomedConceptId.ControlContextKey = "DescriptionUid";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.LeftSideOffset = 140;
            this.findSnomedConceptId.Location = new System.Drawing.Point(6, 111);
            this.findSnomedConceptId.Margin = new System.Windows.Forms.Padding(2);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(468, 24);
            this.findSnomedConceptId.TabIndex = 34;
            this.findSnomedConceptId.ToolTipText = "";
            // 
            // prmCheckBoxShowInPatientPortal
            // 
            this.prmCheckBoxShowInPatientPortal.Actions = null;
            this.prmCheckBoxShowInPatientPortal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmCheckBoxShowInPatientPortal.AutoSize = true;
            this.prmCheckBoxShowInPatientPortal.ColumnName = "ShowInPatientPortal";
            this.prmCheckBoxShowInPatientPortal.ControlContextKey = "ShowInPatientPortal";
            this.prmCheckBoxShowInPatientPortal.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxShowInPatientPortal.Location = new System.Drawing.Point(222, 236);
            this.prmCheckBoxShowInPatientPortal.Name = "prmCheckBoxShowInPatientPortal";
            this.prmCheckBoxShowInPatientPortal.Size = new System.Drawing.Size(131, 17);
            this.prmCheckBoxShowInPatientPortal.TabIndex = 35;
            this.prmCheckBoxShowInPatientPortal.Text = "Show In Patient Portal";
            this.prmCheckBoxShowInPatientPortal.ToolTipText = "Show in patient portal";
            // 
            // findTextControl1
            // 
            this.findTextControl1.BackColor = System.Drawing.Color.White;
            this.findTextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControl1.ColumnName = "LOINCUid";
            this.findTextControl1.ControlContextKey = "LOINCUid";
            this.findTextControl1.FindTableName = "ListLOINC";
            this.findTextControl1.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findTextControl1.LabelText = "Loinc Code";
            this.findTextControl1.LeftSideOffset = 140;
            this.findTextControl1.Location = new System.Drawing.Point(7, 140);
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.Size = new System.Drawing.Size(467, 22);
            this.findTextControl1.TabIndex = 36;
            this.findTextControl1.ToolTipText = "";
            // 
            // ControlAttachmentType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.findTextControl1);
            this.Controls.Add(this.prmCheckBoxShowInPatientPortal);
            this.Controls.Add(this.findSnomedConceptId);
            this.Controls.Add(this.chkBoxShowInFNC);
            this.Controls.Add(this.chkBoxSummaryOfCare);
            this.Controls.Add(this.prmCheckApprovalRequired);
            this.Controls.Add(this._buttonChangeColor);
            this.Controls.Add(this._textBoxColor);
            this.Controls.Add(this._labelColor);
            this.Controls.Add(this.grpDisplayType);
            this.Controls.Add(this.findMessageSubType);
            this.Controls.Add(this.prmLabel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlAttachmentType";
            this.ShowTranslate = true;
            this.Size = new System.Drawing.Size(482, 384);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.findMessageSubType, 0);
            this.Controls.SetChildIndex(this.grpDisplayType, 0);
            this.Controls.SetChildIndex(this._labelColor, 0);
            this.Controls.SetChildIndex(this._textBoxColor, 0);
            this.Controls.SetChildIndex(this._buttonChangeColor, 0);
            this.Controls.SetChildIndex(this.prmCheckApprovalRequired, 0);
            this.Controls.SetChildIndex(this.chkBoxSummaryOfCare, 0);
            this.Controls.SetChildIndex(this.chkBoxShowInFNC, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxShowInPatientPortal, 0);
            this.Controls.SetChildIndex(this.findTextControl1, 0);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageSubType)).EndInit();
            this.grpDisplayType.ResumeLayout(false);
            this.grpDisplayType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private BaseControls.FindTextControl findSnomedConceptId;
        private BaseControls.PrmCheckBox prmCheckBoxShowInPatientPortal;
        private BaseControls.FindTextControl findTextControl1;
    }
}
