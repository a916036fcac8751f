using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ClaimFormat
{
    partial class ControlEditClaimFormatVariables
    {
        private PrmGroupBox _groupBoxValues;
        private PrmSpreadSingleSheetNeo _neoSpreadValues;
        private PrmCheckBox _checkBoxIncludeExternalProvider;
        private System.ComponentModel.IContainer components;
        private ControlClaimFormatValueTypeMisc _controlClaimFormatValueTypeMisc1;
        private PrmLabel _labelColumn1;
        private ControlClaimFormatValueTypeMisc _controlClaimFormatValueTypeMiscOwner;
        private PrmLabel _labelOwner;
        private ControlClaimFormatValueTypeMisc _controlClaimFormatValueTypeMisc2;
        private PrmLabel _labelColumn2;
        private PrmGroupBox _groupBoxSettings;
        private PrmButton _buttonAddValue;
        private PrmButton _buttonApplyChanges;
        private PrmLabel _lblValueType;
        private FindTextControl _findValueType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._groupBoxValues = new PrmGroupBox(this.components);
            this._neoSpreadValues = new PrmSpreadSingleSheetNeo();
            this._checkBoxIncludeExternalProvider = new PrmCheckBox();
            this._groupBoxSettings = new PrmGroupBox(this.components);
            this._lblValueType = new PrmLabel();
            this._findValueType = new FindTextControl();
            this._buttonApplyChanges = new PrmButton(this.components);
            this._controlClaimFormatValueTypeMisc1 = new ControlClaimFormatValueTypeMisc();
            this._labelColumn1 = new PrmLabel();
            this._controlClaimFormatValueTypeMiscOwner = new ControlClaimFormatValueTypeMisc();
            this._labelOwner = new PrmLabel();
            this._controlClaimFormatValueTypeMisc2 = new ControlClaimFormatValueTypeMisc();
            this._labelColumn2 = new PrmLabel();
            this._buttonAddValue = new PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this._groupBoxValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._neoSpreadValues)).BeginInit();
            this._groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findValueType)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this._textBoxName.Location = new System.Drawing.Point(48, 30);
            this._textBoxName.Size = new System.Drawing.Size(284, 20);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(4, 30);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(48, 4);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 108);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this._textBoxNotes.Location = new System.Drawing.Point(48, 56);
            this._textBoxNotes.Size = new System.Drawing.Size(284, 46);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 56);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(119, 194);
            // 
            // _groupBoxValues
            // 
            this._groupBoxValues.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._groupBoxValues.Controls.Add(this._neoSpreadValues);
            this._groupBoxValues.Location = new System.Drawing.Point(4, 136);
            this._groupBoxValues.Name = "_groupBoxValues";
            this._groupBoxValues.Size = new System.Drawing.Size(708, 332);
            this._groupBoxValues.TabIndex = 6;
            this._groupBoxValues.TabStop = false;
            this._groupBoxValues.Text = "Value(s)";
            // 
            // _neoSpreadValues
            // 
            this._neoSpreadValues.AccessibleDescription = "";
            this._neoSpreadValues.AutoUseParentDataObject = false;
            this._neoSpreadValues.ColumnDefinitionName = null;
            this._neoSpreadValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this._neoSpreadValues.EditModePermanent = false;
            this._neoSpreadValues.Location = new System.Drawing.Point(3, 18);
            this._neoSpreadValues.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._neoSpreadValues.Name = "_neoSpreadValues";
            this._neoSpreadValues.RowCount = 10;
            this._neoSpreadValues.SaveWhenModified = true;
            this._neoSpreadValues.Size = new System.Drawing.Size(702, 311);
            this._neoSpreadValues.TabIndex = 0;
            this._neoSpreadValues.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this._neoSpreadValues.Visible = false;
            // 
            // _checkBoxIncludeExternalProvider
            // 
            this._checkBoxIncludeExternalProvider.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._checkBoxIncludeExternalProvider.AutoSize = true;
            this._checkBoxIncludeExternalProvider.Location = new System.Drawing.Point(4, 474);
            this._checkBoxIncludeExternalProvider.Name = "_checkBoxIncludeExternalProvider";
            this._checkBoxIncludeExternalProvider.Size = new System.Drawing.Size(197, 22);
            this._checkBoxIncludeExternalProvider.TabIndex = 14;
            this._checkBoxIncludeExternalProvider.Text = "Include External Providers";
            this._checkBoxIncludeExternalProvider.Visible = false;
            this._checkBoxIncludeExternalProvider.CheckedChanged += new System.EventHandler(this._neoSpreadValues_Refresh);
            // 
            // _groupBoxSettings
            // 
            this._groupBoxSettings.Controls.Add(this._lblValueType);
            this._groupBoxSettings.Controls.Add(this._findValueType);
            this._groupBoxSettings.Controls.Add(this._buttonApplyChanges);
            this._groupBoxSettings.Controls.Add(this._controlClaimFormatValueTypeMisc1);
            this._groupBoxSettings.Controls.Add(this._controlClaimFormatValueTypeMiscOwner);
            this._groupBoxSettings.Controls.Add(this._labelOwner);
            this._groupBoxSettings.Controls.Add(this._controlClaimFormatValueTypeMisc2);
            this._groupBoxSettings.Controls.Add(this._labelColumn1);
            this._groupBoxSettings.Controls.Add(this._labelColumn2);
            this._groupBoxSettings.Location = new System.Drawing.Point(338, 4);
            this._groupBoxSettings.Name = "_groupBoxSettings";
            this._groupBoxSettings.Size = new System.Drawing.Size(368, 133);
            this._groupBoxSettings.TabIndex = 5;
            this._groupBoxSettings.TabStop = false;
            this._groupBoxSettings.Text = "Settings";
            // 
            // _lblValueType
            // 
            this._lblValueType.AutoSize = true;
            this._lblValueType.Location = new System.Drawing.Point(6, 108);
            this._lblValueType.Name = "_lblValueType";
            this._lblValueType.Size = new System.Drawing.Size(80, 17);
            this._lblValueType.TabIndex = 24;
            this._lblValueType.Text = "Value Type";
            this._lblValueType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findValueType
            // 
            this._findValueType.BackColor = System.Drawing.SystemColors.Control;
            this._findValueType.ColumnName = "ClaimFormatValueTypeTypeUid";
            this._findValueType.ControlContextKey = "ClaimFormatValueTypeTypeUid";
            this._findValueType.FindTableName = "ListClaimFormatValueTypeType";
            this._findValueType.Label = this._lblValueType;
            this._findValueType.Location = new System.Drawing.Point(92, 105);
            this._findValueType.Name = "_findValueType";
            this._findValueType.NameColumnName = "ClaimFormatValueTypeType.Name";
            this._findValueType.Required = true;
            this._findValueType.Size = new System.Drawing.Size(143, 22);
            this._findValueType.TabIndex = 23;
            this._findValueType.ToolTipText = "";
            // 
            // _buttonApplyChanges
            // 
            this._buttonApplyChanges.AutoSize = true;
            this._buttonApplyChanges.Enabled = false;
            this._buttonApplyChanges.Location = new System.Drawing.Point(249, 103);
            this._buttonApplyChanges.Name = "_buttonApplyChanges";
            this._buttonApplyChanges.Size = new System.Drawing.Size(112, 26);
            this._buttonApplyChanges.TabIndex = 3;
            this._buttonApplyChanges.Text = "Apply Settings";
            this._buttonApplyChanges.UseVisualStyleBackColor = true;
            this._buttonApplyChanges.Visible = false;
            this._buttonApplyChanges.Click += new System.EventHandler(this._buttonApplyChanges_Click);
            // 
            // _controlClaimFormatValueTypeMisc1
            // 
            this._controlClaimFormatValueTypeMisc1.AutoUseParentDataObject = false;
            this._controlClaimFormatValueTypeMisc1.Enabled = false;
            this._controlClaimFormatValueTypeMisc1.Label = this._labelColumn1;
            this._controlClaimFormatValueTypeMisc1.Location = new System.Drawing.Point(92, 44);
            this._controlClaimFormatValueTypeMisc1.Margin = new System.Windows.Forms.Padding(4);
            this._controlClaimFormatValueTypeMisc1.Name = "_controlClaimFormatValueTypeMisc1";
            this._controlClaimFormatValueTypeMisc1.Required = false;
            this._controlClaimFormatValueTypeMisc1.ShowDefaultCheckbox = true;
            this._controlClaimFormatValueTypeMisc1.Size = new System.Drawing.Size(273, 26);
            this._controlClaimFormatValueTypeMisc1.TabIndex = 1;
            // 
            // _labelColumn1
            // 
            this._labelColumn1.AutoSize = true;
            this._labelColumn1.Location = new System.Drawing.Point(6, 47);
            this._labelColumn1.Name = "_labelColumn1";
            this._labelColumn1.Size = new System.Drawing.Size(67, 17);
            this._labelColumn1.TabIndex = 21;
            this._labelColumn1.Text = "Column 1";
            this._labelColumn1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _controlClaimFormatValueTypeMiscOwner
            // 
            this._controlClaimFormatValueTypeMiscOwner.AutoUseParentDataObject = false;
            this._controlClaimFormatValueTypeMiscOwner.Label = this._labelOwner;
            this._controlClaimFormatValueTypeMiscOwner.Location = new System.Drawing.Point(92, 16);
            this._controlClaimFormatValueTypeMiscOwner.Margin = new System.Windows.Forms.Padding(4);
            this._controlClaimFormatValueTypeMiscOwner.Name = "_controlClaimFormatValueTypeMiscOwner";
            this._controlClaimFormatValueTypeMiscOwner.Required = true;
            this._controlClaimFormatValueTypeMiscOwner.ShowDefaultCheckbox = false;
            this._controlClaimFormatValueTypeMiscOwner.Size = new System.Drawing.Size(273, 26);
            this._controlClaimFormatValueTypeMiscOwner.TabIndex = 0;
            // 
            // _labelOwner
            // 
            this._labelOwner.AutoSize = true;
            this._labelOwner.Location = new System.Drawing.Point(6, 16);
            this._labelOwner.Name = "_labelOwner";
            this._labelOwner.Size = new System.Drawing.Size(49, 17);
            this._labelOwner.TabIndex = 15;
            this._labelOwner.Text = "Owner";
            this._labelOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _controlClaimFormatValueTypeMisc2
            // 
            this._controlClaimFormatValueTypeMisc2.AutoUseParentDataObject = false;
            this._controlClaimFormatValueTypeMisc2.Enabled = false;
            this._controlClaimFormatValueTypeMisc2.Label = this._labelColumn2;
            this._controlClaimFormatValueTypeMisc2.Location = new System.Drawing.Point(92, 73);
            this._controlClaimFormatValueTypeMisc2.Margin = new System.Windows.Forms.Padding(4);
            this._controlClaimFormatValueTypeMisc2.Name = "_controlClaimFormatValueTypeMisc2";
            this._controlClaimFormatValueTypeMisc2.Required = false;
            this._controlClaimFormatValueTypeMisc2.ShowDefaultCheckbox = true;
            this._controlClaimFormatValueTypeMisc2.Size = new System.Drawing.Size(273, 26);
            this._controlClaimFormatValueTypeMisc2.TabIndex = 2;
            // 
            // _labelColumn2
            // 
            this._labelColumn2.AutoSize = true;
            this._labelColumn2.Location = new System.Drawing.Point(6, 75);
            this._labelColumn2.Name = "_labelColumn2";
            this._labelColumn2.Size = new System.Drawing.Size(67, 17);
            this._labelColumn2.TabIndex = 22;
            this._labelColumn2.Text = "Column 2";
            this._labelColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _buttonAddValue
            // 
            this._buttonAddValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._buttonAddValue.AutoSize = true;
            this._buttonAddValue.Enabled = false;
            this._buttonAddValue.Location = new System.Drawing.Point(611, 470);
            this._buttonAddValue.Name = "_buttonAddValue";
            this._buttonAddValue.Size = new System.Drawing.Size(95, 26);
            this._buttonAddValue.TabIndex = 7;
            this._buttonAddValue.Text = "Add Value";
            this._buttonAddValue.UseVisualStyleBackColor = true;
            this._buttonAddValue.Click += new System.EventHandler(this._buttonAddValue_Click);
            // 
            // ControlEditClaimFormatVariables
            // 
            this.Controls.Add(this._checkBoxIncludeExternalProvider);
            this.Controls.Add(this._groupBoxValues);
            this.Controls.Add(this._groupBoxSettings);
            this.Controls.Add(this._buttonAddValue);
            this.Name = "ControlEditClaimFormatVariables";
            this.Size = new System.Drawing.Size(716, 500);
            this.Controls.SetChildIndex(this._buttonAddValue, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._groupBoxSettings, 0);
            this.Controls.SetChildIndex(this._groupBoxValues, 0);
            this.Controls.SetChildIndex(this._checkBoxIncludeExternalProvider, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this._groupBoxValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._neoSpreadValues)).EndInit();
            this._groupBoxSettings.ResumeLayout(false);
            this._groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findValueType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
