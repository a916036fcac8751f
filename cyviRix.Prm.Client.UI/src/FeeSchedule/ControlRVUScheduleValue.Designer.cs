using System.ComponentModel;
using System.Drawing;

using Neo;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
	public partial class ControlRVUScheduleValue : PrmDOUserControl
	{
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProcedure;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextProcedure;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelWorkRVU;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNonFacilityRVU;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFacilityRVU;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxWorkRVU;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMPRVU;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNonFacilityRVU;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxFacilityRVU;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxMPRVU;
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textboxProcConversionFactor;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProcConversionFactor;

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
			this._labelProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._findTextProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelWorkRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelNonFacilityRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelFacilityRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelMPRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxWorkRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textBoxNonFacilityRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textBoxFacilityRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textBoxMPRVU = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._textboxProcConversionFactor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelProcConversionFactor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._findTextProcedure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxWorkRVU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNonFacilityRVU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxFacilityRVU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxMPRVU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textboxProcConversionFactor)).BeginInit();
			this.SuspendLayout();
			// 
			// _labelProcedure
			// 
			this._labelProcedure.Location = new System.Drawing.Point(4, 4);
			this._labelProcedure.Name = "_labelProcedure";
			this._labelProcedure.Size = new System.Drawing.Size(60, 20);
			this._labelProcedure.TabIndex = 0;
			this._labelProcedure.Text = "Procedure";
			this._labelProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _findTextProcedure
			// 
			this._findTextProcedure.BackColor = System.Drawing.SystemColors.Control;
			this._findTextProcedure.ColumnName = "ProcedureUid";
			this._findTextProcedure.ControlContextKey = "ProcedureUid";
			this._findTextProcedure.FindTableName = "ListProcedure";
			this._findTextProcedure.Label = this._labelProcedure;
			this._findTextProcedure.Location = new System.Drawing.Point(68, 4);
			this._findTextProcedure.Name = "_findTextProcedure";
			this._findTextProcedure.NameColumnName = "Procedure.IDDescription";
			this._findTextProcedure.SaveWhenModified = true;
			this._findTextProcedure.Size = new System.Drawing.Size(396, 22);
			this._findTextProcedure.TabIndex = 1;
			this._findTextProcedure.ToolTipText = "";
			// 
			// _labelWorkRVU
			// 
			this._labelWorkRVU.Location = new System.Drawing.Point(4, 32);
			this._labelWorkRVU.Name = "_labelWorkRVU";
			this._labelWorkRVU.Size = new System.Drawing.Size(108, 20);
			this._labelWorkRVU.TabIndex = 2;
			this._labelWorkRVU.Text = "Work RVU";
			this._labelWorkRVU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelNonFacilityRVU
			// 
			this._labelNonFacilityRVU.Location = new System.Drawing.Point(120, 32);
			this._labelNonFacilityRVU.Name = "_labelNonFacilityRVU";
			this._labelNonFacilityRVU.Size = new System.Drawing.Size(108, 20);
			this._labelNonFacilityRVU.TabIndex = 3;
			this._labelNonFacilityRVU.Text = "Non Facility PE RVU";
			this._labelNonFacilityRVU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelFacilityRVU
			// 
			this._labelFacilityRVU.Location = new System.Drawing.Point(236, 32);
			this._labelFacilityRVU.Name = "_labelFacilityRVU";
			this._labelFacilityRVU.Size = new System.Drawing.Size(108, 20);
			this._labelFacilityRVU.TabIndex = 4;
			this._labelFacilityRVU.Text = "Facility PE RVU";
			this._labelFacilityRVU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// _labelMPRVU
			// 
			this._labelMPRVU.Location = new System.Drawing.Point(352, 32);
			this._labelMPRVU.Name = "_labelMPRVU";
			this._labelMPRVU.Size = new System.Drawing.Size(108, 20);
			this._labelMPRVU.TabIndex = 5;
			this._labelMPRVU.Text = "Malpractice RVU";
			this._labelMPRVU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxWorkRVU
			// 
			this._textBoxWorkRVU.ColumnName = "WorkRVU";
			this._textBoxWorkRVU.ControlContextKey = "WorkRVU";
			this._textBoxWorkRVU.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal3;
			this._textBoxWorkRVU.Label = this._labelWorkRVU;
			this._textBoxWorkRVU.Location = new System.Drawing.Point(4, 52);
			this._textBoxWorkRVU.Name = "_textBoxWorkRVU";
			this._textBoxWorkRVU.OnEnterValue = null;
			this._textBoxWorkRVU.Size = new System.Drawing.Size(90, 20);
			this._textBoxWorkRVU.TabIndex = 6;
			// 
			// _textBoxNonFacilityRVU
			// 
			this._textBoxNonFacilityRVU.ColumnName = "RBNonFacilityPERVU";
			this._textBoxNonFacilityRVU.ControlContextKey = "RBNonFacilityPERVU";
			this._textBoxNonFacilityRVU.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal3;
			this._textBoxNonFacilityRVU.Label = this._labelNonFacilityRVU;
			this._textBoxNonFacilityRVU.Location = new System.Drawing.Point(120, 52);
			this._textBoxNonFacilityRVU.Name = "_textBoxNonFacilityRVU";
			this._textBoxNonFacilityRVU.OnEnterValue = null;
			this._textBoxNonFacilityRVU.Size = new System.Drawing.Size(90, 20);
			this._textBoxNonFacilityRVU.TabIndex = 7;
			// 
			// _textBoxFacilityRVU
			// 
			this._textBoxFacilityRVU.ColumnName = "RBFacilityPERVU";
			this._textBoxFacilityRVU.ControlContextKey = "RBFacilityPERVU";
			this._textBoxFacilityRVU.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal3;
			this._textBoxFacilityRVU.Label = this._labelFacilityRVU;
			this._textBoxFacilityRVU.Location = new System.Drawing.Point(236, 52);
			this._textBoxFacilityRVU.Name = "_textBoxFacilityRVU";
			this._textBoxFacilityRVU.OnEnterValue = null;
			this._textBoxFacilityRVU.Size = new System.Drawing.Size(90, 20);
			this._textBoxFacilityRVU.TabIndex = 8;
			// 
			// _textBoxMPRVU
			// 
			this._textBoxMPRVU.ColumnName = "MPRVU";
			this._textBoxMPRVU.ControlContextKey = "MPRVU";
			this._textBoxMPRVU.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal3;
			this._textBoxMPRVU.Label = this._labelMPRVU;
			this._textBoxMPRVU.Location = new System.Drawing.Point(352, 52);
			this._textBoxMPRVU.Name = "_textBoxMPRVU";
			this._textBoxMPRVU.OnEnterValue = null;
			this._textBoxMPRVU.Size = new System.Drawing.Size(90, 20);
			this._textBoxMPRVU.TabIndex = 9;
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.ColumnName = "Inactive";
			this._checkBoxInactive.ControlContextKey = "Inactive";
			this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._checkBoxInactive.Location = new System.Drawing.Point(4, 80);
			this._checkBoxInactive.Name = "_checkBoxInactive";
			this._checkBoxInactive.Size = new System.Drawing.Size(104, 20);
			this._checkBoxInactive.TabIndex = 10;
			this._checkBoxInactive.Text = "Inactive";
			// 
			// _textboxProcConversionFactor
			// 
			this._textboxProcConversionFactor.ColumnName = "ProcConversionFactor";
			this._textboxProcConversionFactor.ControlContextKey = "ProcConversionFactor";
			this._textboxProcConversionFactor.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
			this._textboxProcConversionFactor.Label = this._labelProcConversionFactor;
			this._textboxProcConversionFactor.Location = new System.Drawing.Point(352, 52 + 26);
			this._textboxProcConversionFactor.Name = "_textboxProcConversionFactor";
			this._textboxProcConversionFactor.OnEnterValue = null;
			this._textboxProcConversionFactor.Size = new System.Drawing.Size(90, 20);
			this._textboxProcConversionFactor.TabIndex = 11;
			// 
			// _labelProcConversionFactor
			// 
			this._labelProcConversionFactor.Location = new System.Drawing.Point(233, 76);
			this._labelProcConversionFactor.Name = "_labelProcConversionFactor";
			this._labelProcConversionFactor.Size = new System.Drawing.Size(108, 20);
			this._labelProcConversionFactor.TabIndex = 12;
			this._labelProcConversionFactor.Text = "Conversion Factor";
			this._labelProcConversionFactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlRVUScheduleValue
			// 
			this.Controls.Add(this._labelProcConversionFactor);
			this.Controls.Add(this._textboxProcConversionFactor);
			this.Controls.Add(this._checkBoxInactive);
			this.Controls.Add(this._textBoxMPRVU);
			this.Controls.Add(this._textBoxFacilityRVU);
			this.Controls.Add(this._textBoxNonFacilityRVU);
			this.Controls.Add(this._textBoxWorkRVU);
			this.Controls.Add(this._labelMPRVU);
			this.Controls.Add(this._labelFacilityRVU);
			this.Controls.Add(this._labelNonFacilityRVU);
			this.Controls.Add(this._labelWorkRVU);
			this.Controls.Add(this._findTextProcedure);
			this.Controls.Add(this._labelProcedure);
			this.Name = "ControlRVUScheduleValue";
			this.Size = new System.Drawing.Size(468, 104);
			((System.ComponentModel.ISupportInitialize)(this._findTextProcedure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxWorkRVU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNonFacilityRVU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxFacilityRVU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxMPRVU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textboxProcConversionFactor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
