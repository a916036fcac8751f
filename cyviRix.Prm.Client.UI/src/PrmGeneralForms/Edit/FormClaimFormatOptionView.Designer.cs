namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    partial class FormClaimFormatOptionView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _grpValues;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblFinancialCenter;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _txtFinancialCenter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _txtServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _txtProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _grpResult;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _txtResult;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblResult;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _grpClaimFormatOption;
        private cyviRix.Prm.Client.UI.ClaimFormat.ControlClaimFormatOption _claimFormatOptionControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _btnCancel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _btnOk;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblProcedure;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _txtProcedure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblCodes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblDefaultValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblValueType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblOptionType;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._grpValues = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._lblProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._grpResult = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._txtResult = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblResult = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._grpClaimFormatOption = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._claimFormatOptionControl = new cyviRix.Prm.Client.UI.ClaimFormat.ControlClaimFormatOption();
            this._btnOk = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._btnCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._lblOptionType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblValueType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblDefaultValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this._grpValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtProvider)).BeginInit();
            this._grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtResult)).BeginInit();
            this._grpClaimFormatOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this._btnCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this._btnOk);
            this.toolStripContainer.ContentPanel.Controls.Add(this._grpClaimFormatOption);
            this.toolStripContainer.ContentPanel.Controls.Add(this._grpResult);
            this.toolStripContainer.ContentPanel.Controls.Add(this._grpValues);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(638, 264);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(638, 311);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _grpValues
            // 
            this._grpValues.Controls.Add(this._lblProcedure);
            this._grpValues.Controls.Add(this._txtProcedure);
            this._grpValues.Controls.Add(this._lblFinancialCenter);
            this._grpValues.Controls.Add(this._txtFinancialCenter);
            this._grpValues.Controls.Add(this._lblServiceSite);
            this._grpValues.Controls.Add(this._txtServiceSite);
            this._grpValues.Controls.Add(this._lblProvider);
            this._grpValues.Controls.Add(this._txtProvider);
            this._grpValues.Location = new System.Drawing.Point(12, 101);
            this._grpValues.Name = "_grpValues";
            this._grpValues.Size = new System.Drawing.Size(296, 132);
            this._grpValues.TabIndex = 2;
            this._grpValues.TabStop = false;
            this._grpValues.Text = "Values";
            // 
            // _lblProcedure
            // 
            this._lblProcedure.Location = new System.Drawing.Point(15, 97);
            this._lblProcedure.Name = "_lblProcedure";
            this._lblProcedure.Size = new System.Drawing.Size(103, 20);
            this._lblProcedure.TabIndex = 9;
            this._lblProcedure.Text = "Procedure";
            this._lblProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtProcedure
            // 
            this._txtProcedure.BackColor = System.Drawing.SystemColors.Control;
            this._txtProcedure.ColumnName = "ProcedureUid";
            this._txtProcedure.ControlContextKey = "ProcedureUid";
            this._txtProcedure.FindTableName = "ListProcedure";
            this._txtProcedure.Label = this._lblProcedure;
            this._txtProcedure.Location = new System.Drawing.Point(130, 97);
            this._txtProcedure.Name = "_txtProcedure";
            this._txtProcedure.Size = new System.Drawing.Size(153, 20);
            this._txtProcedure.TabIndex = 8;
            this._txtProcedure.SelectionChanged += new System.EventHandler(this._txtProcedure_SelectionChanged);
            // 
            // _lblFinancialCenter
            // 
            this._lblFinancialCenter.Location = new System.Drawing.Point(15, 71);
            this._lblFinancialCenter.Name = "_lblFinancialCenter";
            this._lblFinancialCenter.Size = new System.Drawing.Size(103, 20);
            this._lblFinancialCenter.TabIndex = 7;
            this._lblFinancialCenter.Text = "Financial Center";
            this._lblFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtFinancialCenter
            // 
            this._txtFinancialCenter.BackColor = System.Drawing.SystemColors.Control;
            this._txtFinancialCenter.ColumnName = "FinancialCenterUid";
            this._txtFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._txtFinancialCenter.FindTableName = "FinancialCenter";
            this._txtFinancialCenter.Label = this._lblFinancialCenter;
            this._txtFinancialCenter.Location = new System.Drawing.Point(130, 71);
            this._txtFinancialCenter.Name = "_txtFinancialCenter";
            this._txtFinancialCenter.Size = new System.Drawing.Size(153, 20);
            this._txtFinancialCenter.TabIndex = 6;
            this._txtFinancialCenter.SelectionChanged += new System.EventHandler(this._txtFinancialCenter_SelectionChanged);
            // 
            // _lblServiceSite
            // 
            this._lblServiceSite.Location = new System.Drawing.Point(15, 45);
            this._lblServiceSite.Name = "_lblServiceSite";
            this._lblServiceSite.Size = new System.Drawing.Size(85, 20);
            this._lblServiceSite.TabIndex = 5;
            this._lblServiceSite.Text = "Service Site";
            this._lblServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtServiceSite
            // 
            this._txtServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this._txtServiceSite.ColumnName = "ServiceSiteUid";
            this._txtServiceSite.ControlContextKey = "ServiceSiteUid";
            this._txtServiceSite.FindTableName = "ListServiceSite";
            this._txtServiceSite.Label = this._lblServiceSite;
            this._txtServiceSite.Location = new System.Drawing.Point(130, 45);
            this._txtServiceSite.Name = "_txtServiceSite";
            this._txtServiceSite.Size = new System.Drawing.Size(153, 20);
            this._txtServiceSite.TabIndex = 4;
            this._txtServiceSite.SelectionChanged += new System.EventHandler(this._txtServiceSite_SelectionChanged);
            // 
            // _lblProvider
            // 
            this._lblProvider.Location = new System.Drawing.Point(15, 19);
            this._lblProvider.Name = "_lblProvider";
            this._lblProvider.Size = new System.Drawing.Size(46, 20);
            this._lblProvider.TabIndex = 3;
            this._lblProvider.Text = "Provider";
            this._lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtProvider
            // 
            this._txtProvider.BackColor = System.Drawing.SystemColors.Control;
            this._txtProvider.ColumnName = "PersonUid";
            this._txtProvider.ControlContextKey = "PersonUid";
            this._txtProvider.FindTableName = "ViewProvider";
            this._txtProvider.Label = this._lblProvider;
            this._txtProvider.Location = new System.Drawing.Point(130, 19);
            this._txtProvider.Name = "_txtProvider";
            this._txtProvider.Size = new System.Drawing.Size(153, 20);
            this._txtProvider.TabIndex = 2;
            this._txtProvider.SelectionChanged += new System.EventHandler(this._txtProvider_SelectionChanged);
            // 
            // _grpResult
            // 
            this._grpResult.Controls.Add(this._txtResult);
            this._grpResult.Controls.Add(this._lblResult);
            this._grpResult.Location = new System.Drawing.Point(314, 101);
            this._grpResult.Name = "_grpResult";
            this._grpResult.Size = new System.Drawing.Size(311, 132);
            this._grpResult.TabIndex = 5;
            this._grpResult.TabStop = false;
            this._grpResult.Text = "Result";
            // 
            // _txtResult
            // 
            this._txtResult.Location = new System.Drawing.Point(97, 58);
            this._txtResult.Name = "_txtResult";
            this._txtResult.Size = new System.Drawing.Size(190, 20);
            this._txtResult.TabIndex = 5;
            // 
            // _lblResult
            // 
            this._lblResult.Location = new System.Drawing.Point(15, 58);
            this._lblResult.Name = "_lblResult";
            this._lblResult.Size = new System.Drawing.Size(46, 20);
            this._lblResult.TabIndex = 3;
            this._lblResult.Text = "Result";
            this._lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _grpClaimFormatOption
            // 
            this._grpClaimFormatOption.Controls.Add(this._lblCodes);
            this._grpClaimFormatOption.Controls.Add(this._lblDefaultValue);
            this._grpClaimFormatOption.Controls.Add(this._lblValueType);
            this._grpClaimFormatOption.Controls.Add(this._lblOptionType);
            this._grpClaimFormatOption.Controls.Add(this._claimFormatOptionControl);
            this._grpClaimFormatOption.Location = new System.Drawing.Point(12, 14);
            this._grpClaimFormatOption.Name = "_grpClaimFormatOption";
            this._grpClaimFormatOption.Size = new System.Drawing.Size(613, 78);
            this._grpClaimFormatOption.TabIndex = 6;
            this._grpClaimFormatOption.TabStop = false;
            this._grpClaimFormatOption.Text = "Claim Format Option";
            // 
            // _claimFormatOptionControl
            // 
            this._claimFormatOptionControl.Location = new System.Drawing.Point(16, 39);
            this._claimFormatOptionControl.Name = "_claimFormatOptionControl";
            this._claimFormatOptionControl.ShowBuildButton = false;
            this._claimFormatOptionControl.Size = new System.Drawing.Size(591, 29);
            this._claimFormatOptionControl.TabIndex = 4;
            this._claimFormatOptionControl.FormatOptionChanged += new System.EventHandler(this._claimFormatOptionControl_FormatOptionChanged);
            // 
            // _btnOk
            // 
            this._btnOk.Location = new System.Drawing.Point(452, 239);
            this._btnOk.Name = "_btnOk";
            this._btnOk.Size = new System.Drawing.Size(84, 20);
            this._btnOk.TabIndex = 7;
            this._btnOk.Text = "OK";
            this._btnOk.UseVisualStyleBackColor = true;
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(542, 239);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(84, 20);
            this._btnCancel.TabIndex = 8;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _lblOptionType
            // 
            this._lblOptionType.Location = new System.Drawing.Point(20, 16);
            this._lblOptionType.Name = "_lblOptionType";
            this._lblOptionType.Size = new System.Drawing.Size(157, 20);
            this._lblOptionType.TabIndex = 5;
            this._lblOptionType.Text = "Option Type";
            this._lblOptionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblValueType
            // 
            this._lblValueType.Location = new System.Drawing.Point(183, 16);
            this._lblValueType.Name = "_lblValueType";
            this._lblValueType.Size = new System.Drawing.Size(157, 20);
            this._lblValueType.TabIndex = 6;
            this._lblValueType.Text = "Value Type";
            this._lblValueType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblDefaultValue
            // 
            this._lblDefaultValue.Location = new System.Drawing.Point(346, 16);
            this._lblDefaultValue.Name = "_lblDefaultValue";
            this._lblDefaultValue.Size = new System.Drawing.Size(122, 20);
            this._lblDefaultValue.TabIndex = 7;
            this._lblDefaultValue.Text = "Default Value";
            this._lblDefaultValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblCodes
            // 
            this._lblCodes.Location = new System.Drawing.Point(474, 16);
            this._lblCodes.Name = "_lblCodes";
            this._lblCodes.Size = new System.Drawing.Size(122, 20);
            this._lblCodes.TabIndex = 8;
            this._lblCodes.Text = "Codes";
            this._lblCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormClaimFormatOptionView
            // 
            this.AcceptButton = this._btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(638, 311);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormClaimFormatOptionView";
            this.Text = "View Claim Format Option";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this._grpValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtProvider)).EndInit();
            this._grpResult.ResumeLayout(false);
            this._grpResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtResult)).EndInit();
            this._grpClaimFormatOption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
