using System;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
    partial class ControlEditRVUScheduleValues
    {

	
		#region Methods

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this._checkBoxShowInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._controlRVUSchedule = new cyviRix.Prm.Client.UI.FeeSchedule.ControlRVUSchedule();
            this._buttonAddCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonImportRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.groupFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.textCodeFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.radioSelectedCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioAllCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._spread)).BeginInit();
            this.groupFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCodeFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // _spread
            // 
            this._spread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._spread.AutoUseParentDataObject = false;
            this._spread.ColumnDefinitionName = "RVUScheduleValue";
            this._spread.EditModePermanent = false;
            this._spread.Location = new System.Drawing.Point(4, 185);
            this._spread.Name = "_spread";
            this._spread.RowCount = 10;
            this._spread.SaveWhenModified = true;
            this._spread.Size = new System.Drawing.Size(596, 323);
            this._spread.TabIndex = 1;
            this._spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Off;
            this._spread.DataObjectClick += new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventHandler(this._spread_NeoEntityHighlighted);
            // 
            // _checkBoxShowInactive
            // 
            this._checkBoxShowInactive.AllowModifiedEvent = false;
            this._checkBoxShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxShowInactive.ColumnName = null;
            this._checkBoxShowInactive.ControlContextKey = null;
            this._checkBoxShowInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxShowInactive.Location = new System.Drawing.Point(4, 516);
            this._checkBoxShowInactive.Name = "_checkBoxShowInactive";
            this._checkBoxShowInactive.Size = new System.Drawing.Size(400, 20);
            this._checkBoxShowInactive.TabIndex = 3;
            this._checkBoxShowInactive.Text = "Show Inactive Codes";
            this._checkBoxShowInactive.CheckedChanged += new System.EventHandler(this._checkBoxShowInactive_CheckedChanged);
            // 
            // _controlRVUSchedule
            // 
            this._controlRVUSchedule.Location = new System.Drawing.Point(0, 0);
            this._controlRVUSchedule.Name = "_controlRVUSchedule";
            this._controlRVUSchedule.Size = new System.Drawing.Size(604, 164);
            this._controlRVUSchedule.TabIndex = 4;
            // 
            // _buttonAddCodes
            // 
            this._buttonAddCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonAddCodes.Location = new System.Drawing.Point(524, 516);
            this._buttonAddCodes.Name = "_buttonAddCodes";
            this._buttonAddCodes.Size = new System.Drawing.Size(75, 22);
            this._buttonAddCodes.TabIndex = 9;
            this._buttonAddCodes.Text = "&Add Codes";
            this._buttonAddCodes.Click += new System.EventHandler(this._buttonAddCodes_Click);
            // 
            // buttonImportRVU
            // 
            this.buttonImportRVU.Location = new System.Drawing.Point(399, 140);
            this.buttonImportRVU.Name = "buttonImportRVU";
            this.buttonImportRVU.Size = new System.Drawing.Size(99, 22);
            this.buttonImportRVU.TabIndex = 10;
            this.buttonImportRVU.Text = "Import RVUs...";
            this.buttonImportRVU.UseVisualStyleBackColor = true;
            this.buttonImportRVU.Click += new System.EventHandler(this.buttonImportRVU_Click);
            // 
            // groupFilter
            // 
            this.groupFilter.Controls.Add(this.textCodeFilter);
            this.groupFilter.Controls.Add(this.radioSelectedCodes);
            this.groupFilter.Controls.Add(this.radioAllCodes);
            this.groupFilter.Location = new System.Drawing.Point(75, 140);
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.Size = new System.Drawing.Size(318, 39);
            this.groupFilter.TabIndex = 12;
            this.groupFilter.TabStop = false;
            this.groupFilter.Text = "Procedure Filter";
            // 
            // textCodeFilter
            // 
            this.textCodeFilter.Location = new System.Drawing.Point(167, 15);
            this.textCodeFilter.Name = "textCodeFilter";
            this.textCodeFilter.Size = new System.Drawing.Size(145, 20);
            this.textCodeFilter.TabIndex = 2;
            this.textCodeFilter.ToolTipText = "\"Procedure Code ranges for example 99305;99201-99205;99211-99215\"";
            this.textCodeFilter.Leave += new System.EventHandler(this.textCodeFilter_Leave);
            // 
            // radioSelectedCodes
            // 
            this.radioSelectedCodes.AutoSize = true;
            this.radioSelectedCodes.AutoUseParentDataObject = false;
            this.radioSelectedCodes.Checked = true;
            this.radioSelectedCodes.Location = new System.Drawing.Point(100, 14);
            this.radioSelectedCodes.Name = "radioSelectedCodes";
            this.radioSelectedCodes.Size = new System.Drawing.Size(61, 18);
            this.radioSelectedCodes.TabIndex = 1;
            this.radioSelectedCodes.TabStop = true;
            this.radioSelectedCodes.Text = "Codes";
            this.radioSelectedCodes.UseVisualStyleBackColor = true;
            this.radioSelectedCodes.CheckedChanged += new System.EventHandler(this.radioCodes_Changed);
            // 
            // radioAllCodes
            // 
            this.radioAllCodes.AutoSize = true;
            this.radioAllCodes.AutoUseParentDataObject = false;
            this.radioAllCodes.Location = new System.Drawing.Point(18, 15);
            this.radioAllCodes.Name = "radioAllCodes";
            this.radioAllCodes.Size = new System.Drawing.Size(75, 18);
            this.radioAllCodes.TabIndex = 0;
            this.radioAllCodes.Text = "All Codes";
            this.radioAllCodes.UseVisualStyleBackColor = true;
            this.radioAllCodes.CheckedChanged += new System.EventHandler(this.radioCodes_Changed);
            // 
            // ControlEditRVUScheduleValues
            // 
            this.Controls.Add(this.groupFilter);
            this.Controls.Add(this.buttonImportRVU);
            this.Controls.Add(this._buttonAddCodes);
            this.Controls.Add(this._controlRVUSchedule);
            this.Controls.Add(this._checkBoxShowInactive);
            this.Controls.Add(this._spread);
            this.Name = "ControlEditRVUScheduleValues";
            this.Size = new System.Drawing.Size(604, 540);
            ((System.ComponentModel.ISupportInitialize)(this._spread)).EndInit();
            this.groupFilter.ResumeLayout(false);
            this.groupFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCodeFilter)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo _spread;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxShowInactive;
        private cyviRix.Prm.BusinessObject.RVUSchedule _RVUSchedule;
        private ControlRVUSchedule _controlRVUSchedule;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonAddCodes;
        private cyviRix.Prm.Client.UI.BaseControls.FormEdit _formEdit;
        private BaseControls.PrmButton buttonImportRVU;
        private BaseControls.PrmGroupBox groupFilter;
        private BaseControls.PrmTextBox textCodeFilter;
        private BaseControls.PrmRadioButton radioSelectedCodes;
        private BaseControls.PrmRadioButton radioAllCodes;
        private Boolean _isNewRVUSchedule;
    }
}
