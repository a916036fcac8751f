namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	partial class ControlSecurityGroup
	{
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNotes;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxName;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelName;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUserGroups;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUserDefined;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSecurityItems;
		private BaseControls.PrmSpreadSingleSheetNeo  spreadSecurityList;
    private BaseControls.PrmRadioButton radioAppendUserGroups;
    private BaseControls.PrmRadioButton radioReplaceUserGroups;
    private BaseControls.PrmUserControlSpread securitySpread;
		private System.ComponentModel.Container components;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelUserGroups = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.labelSecurityItems = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.spreadSecurityList = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
			this.radioAppendUserGroups = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioReplaceUserGroups = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.securitySpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadSecurityList)).BeginInit();
			this.SuspendLayout();
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Actions = null;
			this._checkBoxInactive.AutoSize = true;
			this._checkBoxInactive.ColumnName = "Inactive";
			this._checkBoxInactive.ControlContextKey = "Inactive";
			this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._checkBoxInactive.Location = new System.Drawing.Point(444, 8);
			this._checkBoxInactive.Name = "_checkBoxInactive";
			this._checkBoxInactive.Size = new System.Drawing.Size(61, 17);
			this._checkBoxInactive.TabIndex = 9;
			this._checkBoxInactive.Text = "Inactive";
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.ColumnName = "Notes";
			this._textBoxNotes.ControlContextKey = "Notes";
			this._textBoxNotes.Label = this._labelNotes;
			this._textBoxNotes.Location = new System.Drawing.Point(127, 72);
			this._textBoxNotes.Mask = null;
			this._textBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
			this._textBoxNotes.Multiline = true;
			this._textBoxNotes.Name = "_textBoxNotes";
			this._textBoxNotes.OnEnterValue = null;
			this._textBoxNotes.Padding = new System.Windows.Forms.Padding(4);
			this._textBoxNotes.Size = new System.Drawing.Size(491, 48);
			this._textBoxNotes.TabIndex = 7;
			// 
			// _labelNotes
			// 
			this._labelNotes.AutoSize = true;
			this._labelNotes.Location = new System.Drawing.Point(3, 72);
			this._labelNotes.Name = "_labelNotes";
			this._labelNotes.Size = new System.Drawing.Size(35, 13);
			this._labelNotes.TabIndex = 6;
			this._labelNotes.Text = "Notes";
			this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxName
			// 
			this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this._textBoxName.ColumnName = "Name";
			this._textBoxName.ControlContextKey = "Name";
			this._textBoxName.Label = this._labelName;
			this._textBoxName.Location = new System.Drawing.Point(127, 40);
			this._textBoxName.Mask = null;
			this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textBoxName.Name = "_textBoxName";
			this._textBoxName.OnEnterValue = null;
			this._textBoxName.Padding = new System.Windows.Forms.Padding(4);
			this._textBoxName.Required = true;
			this._textBoxName.Size = new System.Drawing.Size(291, 22);
			this._textBoxName.TabIndex = 3;
			// 
			// _labelName
			// 
			this._labelName.AutoSize = true;
			this._labelName.Location = new System.Drawing.Point(3, 40);
			this._labelName.Name = "_labelName";
			this._labelName.Size = new System.Drawing.Size(35, 13);
			this._labelName.TabIndex = 2;
			this._labelName.Text = "Name";
			this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textExternalID
			// 
			this._textExternalID.ColumnName = "ExternalID";
			this._textExternalID.ControlContextKey = "ExternalID";
			this._textExternalID.Label = this._labelID;
			this._textExternalID.Location = new System.Drawing.Point(127, 8);
			this._textExternalID.Mask = null;
			this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textExternalID.Name = "_textExternalID";
			this._textExternalID.OnEnterValue = null;
			this._textExternalID.Padding = new System.Windows.Forms.Padding(4);
			this._textExternalID.Size = new System.Drawing.Size(291, 22);
			this._textExternalID.TabIndex = 1;
			// 
			// _labelID
			// 
			this._labelID.AutoSize = true;
			this._labelID.Location = new System.Drawing.Point(3, 8);
			this._labelID.Name = "_labelID";
			this._labelID.Size = new System.Drawing.Size(18, 13);
			this._labelID.TabIndex = 0;
			this._labelID.Text = "ID";
			this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelUserGroups
			// 
			this.labelUserGroups.AutoSize = true;
			this.labelUserGroups.Location = new System.Drawing.Point(3, 288);
			this.labelUserGroups.Name = "labelUserGroups";
			this.labelUserGroups.Size = new System.Drawing.Size(87, 13);
			this.labelUserGroups.TabIndex = 10;
			this.labelUserGroups.Text = "User and Groups";
			this.labelUserGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Actions = null;
			this.checkUserDefined.AutoSize = true;
			this.checkUserDefined.ColumnName = "UserDefined";
			this.checkUserDefined.ControlContextKey = "UserDefined";
			this.checkUserDefined.Enabled = false;
			this.checkUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkUserDefined.Location = new System.Drawing.Point(444, 40);
			this.checkUserDefined.Name = "checkUserDefined";
			this.checkUserDefined.Size = new System.Drawing.Size(85, 17);
			this.checkUserDefined.TabIndex = 11;
			this.checkUserDefined.Text = "User Defined";
			// 
			// labelSecurityItems
			// 
			this.labelSecurityItems.AutoSize = true;
			this.labelSecurityItems.Location = new System.Drawing.Point(3, 128);
			this.labelSecurityItems.Name = "labelSecurityItems";
			this.labelSecurityItems.Size = new System.Drawing.Size(73, 13);
			this.labelSecurityItems.TabIndex = 12;
			this.labelSecurityItems.Text = "Security Items";
			this.labelSecurityItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// spreadSecurityList
			// 
      this.spreadSecurityList.AccessibleDescription = "";
			this.spreadSecurityList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.spreadSecurityList.AutoUseParentDataObject = false;
			this.spreadSecurityList.BackColor = System.Drawing.Color.White;
			this.spreadSecurityList.ColumnDefinitionName = "securitysecuritygroup";
			this.spreadSecurityList.EditModePermanent = false;
			this.spreadSecurityList.Location = new System.Drawing.Point(127, 128);
			this.spreadSecurityList.Margin = new System.Windows.Forms.Padding(4);
			this.spreadSecurityList.Name = "spreadSecurityList";
			this.spreadSecurityList.RowCount = 10;
			this.spreadSecurityList.SaveWhenModified = true;
			this.spreadSecurityList.Size = new System.Drawing.Size(618, 144);
			this.spreadSecurityList.TabIndex = 13;
			this.spreadSecurityList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			// 
			// radioAppendUserGroups
			// 
			this.radioAppendUserGroups.Actions = null;
			this.radioAppendUserGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radioAppendUserGroups.AutoSize = true;
			this.radioAppendUserGroups.AutoUseParentDataObject = false;
			this.radioAppendUserGroups.Checked = true;
			this.radioAppendUserGroups.ColumnName = null;
			this.radioAppendUserGroups.ColumnValue = null;
			this.radioAppendUserGroups.ControlContextKey = null;
			this.radioAppendUserGroups.Location = new System.Drawing.Point(120, 394);
			this.radioAppendUserGroups.Name = "radioAppendUserGroups";
			this.radioAppendUserGroups.Size = new System.Drawing.Size(137, 18);
			this.radioAppendUserGroups.TabIndex = 15;
			this.radioAppendUserGroups.TabStop = true;
			this.radioAppendUserGroups.Text = "Append User or Group";
			// 
			// radioReplaceUserGroups
			// 
			this.radioReplaceUserGroups.Actions = null;
			this.radioReplaceUserGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radioReplaceUserGroups.AutoSize = true;
			this.radioReplaceUserGroups.AutoUseParentDataObject = false;
			this.radioReplaceUserGroups.ColumnName = null;
			this.radioReplaceUserGroups.ColumnValue = null;
			this.radioReplaceUserGroups.ControlContextKey = null;
			this.radioReplaceUserGroups.Location = new System.Drawing.Point(304, 394);
			this.radioReplaceUserGroups.Name = "radioReplaceUserGroups";
			this.radioReplaceUserGroups.Size = new System.Drawing.Size(140, 18);
			this.radioReplaceUserGroups.TabIndex = 14;
			this.radioReplaceUserGroups.Text = "Replace User or Group";
			// 
			// securitySpread
			// 
			this.securitySpread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.securitySpread.AutoScroll = true;
			this.securitySpread.BackColor = System.Drawing.Color.White;
			this.securitySpread.DisplayOrderColumnName = null;
			this.securitySpread.EnableDelete = true;
			this.securitySpread.EnableNew = true;
			this.securitySpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup);
			this.securitySpread.IncludeHeader = true;
			this.securitySpread.Location = new System.Drawing.Point(127, 288);
			this.securitySpread.Name = "securitySpread";
			this.securitySpread.RelationColumnName = null;
			this.securitySpread.Size = new System.Drawing.Size(617, 95);
			this.securitySpread.TabIndex = 16;
			this.securitySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
			this.securitySpread.UserControlType = typeof(SecurityControl);
			this.securitySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
			this.securitySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
			// 
			// ControlSecurityGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.securitySpread);
			this.Controls.Add(this.spreadSecurityList);
			this.Controls.Add(this.labelSecurityItems);
			this.Controls.Add(this.checkUserDefined);
			this.Controls.Add(this.labelUserGroups);
			this.Controls.Add(this._checkBoxInactive);
			this.Controls.Add(this._textBoxNotes);
			this.Controls.Add(this._labelNotes);
			this.Controls.Add(this._textBoxName);
			this.Controls.Add(this._labelName);
			this.Controls.Add(this._textExternalID);
			this.Controls.Add(this._labelID);
			this.Controls.Add(this.radioReplaceUserGroups);
			this.Controls.Add(this.radioAppendUserGroups);
			this.Name = "ControlSecurityGroup";
			this.Size = new System.Drawing.Size(753, 414);
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadSecurityList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
