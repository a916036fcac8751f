/*
 * Edits one fee schedule fee by binding each control to a data column through its ColumnName.
 * InitDOControl reads the fee's period and schedule to decide which fields appear, and sets a
 * tooltip from the procedure's taxability. LoadData then enables only the amount box that matches
 * the loaded coinsurance option. The coinsurance click handlers keep that rule as the user changes
 * options, blanking the boxes the new option does not use. The two taxable-option handlers unlock
 * the three tax choices only while override is selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
	/// <summary>
	/// Edits one FeeScheduleFee. The four coinsurance radios share the AmountAllowedOption column:
	/// 0 is percent, 1 is PCP/specialist copay, 2 is other copay and 3 is fixed copay.
	/// </summary>
	public class ControlFeeScheduleFee : PrmDOUserControl
	{
        protected PrmLabel _labelProcedure;
		protected FindTextControl _findTextProcedure;
		protected PrmLabel _labelFee;
		protected PrmTextBox _textBoxFee;
		protected PrmCheckBox _checkBoxInactive;
		/// <summary>
		/// Editable only under fixed copay (option 3), and seeded with 0 when that radio is
		/// clicked.
		/// </summary>
		protected PrmTextBox _textBoxFixedCopay;
		protected PrmRadioButton _radioFixedCopay;
		protected PrmRadioButton _radioInsurancePlanPCPCopay;
		protected PrmRadioButton _radioInsurancePercent;
		protected PrmGroupBox _groupBoxCoinsurance;
		protected PrmRadioButton _radioInsurancePlanOtherCopay;
		/// <summary>
		/// Uses Short formatting and is editable only under insurance percent (option 0).
		/// </summary>
		protected PrmTextBox _textBoxInsurancePercent;
		protected PrmSpellCheckNote _prmNotes;
		protected FindTextControl _findContractTypeCode;
		protected PrmLabel lblContractTypeCode;
		protected PrmCheckBox _checkBoxMultiplyUnits;
		protected PrmCheckBox _checkBoxFamilyPlanning;
		/// <summary>
		/// Its two direct radios share the UseProcedureTaxableOption column, with values True and
		/// False, so checking one clears the other.
		/// </summary>
		private PrmGroupBox prmGroupBoxTaxableOption;
		private PrmRadioButton prmRadioButtonOverride;
		private PrmRadioButton prmRadioButtonUseProcedureTaxableOption;
		private PrmRadioButton prmRadioButtonNotTaxable;
		private PrmRadioButton prmRadioButtonHealthcareTaxable;
		private PrmRadioButton prmRadioButtonSalesTaxable;
		/// <summary>
		/// A separate container makes its three TaxableOption radios (0 not taxable, 1 sales, 2
		/// healthcare) exclusive among themselves, apart from the two radios beside it.
		/// </summary>
		private PrmPanel prmPanel1;
		protected PrmCheckBox _checkBoxUseAlternateInsurancePlan;
		protected PrmTextBox _textGlobalPeriodDays;
		protected PrmLabel _labelGlobalPeriodDays;
		protected PrmCheckBox prmCheckBoxDoNotClaim;
		protected PrmCheckBox prmCheckBoxModifierRequired;
		/// <summary>
		/// Both group boxes and the panel are built with this container, so disposing it releases
		/// them.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ControlFeeScheduleFee()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.components = new System.ComponentModel.Container();
            this._labelProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelFee = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxFee = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxFixedCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._radioFixedCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioInsurancePlanPCPCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioInsurancePercent = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._groupBoxCoinsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._textBoxInsurancePercent = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._radioInsurancePlanOtherCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._prmNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this._findContractTypeCode = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblContractTypeCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxMultiplyUnits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxFamilyPlanning = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBoxTaxableOption = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmRadioButtonNotTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonSalesTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonHealthcareTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonOverride = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonUseProcedureTaxableOption = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._checkBoxUseAlternateInsurancePlan = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textGlobalPeriodDays = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelGlobalPeriodDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxDoNotClaim = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxModifierRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFixedCopay)).BeginInit();
            this._groupBoxCoinsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxInsurancePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._prmNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findContractTypeCode)).BeginInit();
            this.prmGroupBoxTaxableOption.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textGlobalPeriodDays)).BeginInit();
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
            this._findTextProcedure.Actions = null;
            this._findTextProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextProcedure.BackColor = System.Drawing.SystemColors.Control;
            this._findTextProcedure.ColumnName = "ProcedureUid";
            this._findTextProcedure.ControlContextKey = "ProcedureUid";
            this._findTextProcedure.DisplayOrderColumn = null;
            this._findTextProcedure.Enabled = false;
            this._findTextProcedure.FindTableName = "ListProcedure";
            this._findTextProcedure.Label = this._labelProcedure;
            this._findTextProcedure.Location = new System.Drawing.Point(88, 4);
            this._findTextProcedure.Name = "_findTextProcedure";
            this._findTextProcedure.NameColumnName = "Procedure.IDDescription";
            this._findTextProcedure.Size = new System.Drawing.Size(419, 22);
            this._findTextProcedure.TabIndex = 0;
            this._findTextProcedure.ToolTipText = "";
            // 
            // _labelFee
            // 
            this._labelFee.Location = new System.Drawing.Point(4, 32);
            this._labelFee.Name = "_labelFee";
            this._labelFee.Size = new System.Drawing.Size(77, 20);
            this._labelFee.TabIndex = 2;
            this._labelFee.Text = "Fee";
            this._labelFee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxFee
            // 
            this._textBoxFee.ColumnName = "Fee";
            this._textBoxFee.ControlContextKey = "Fee";
            this._textBoxFee.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxFee.Label = this._labelFee;
            this._textBoxFee.Location = new System.Drawing.Point(88, 32);
            this._textBoxFee.Mask = null;
            this._textBoxFee.Name = "_textBoxFee";
            this._textBoxFee.OnEnterValue = null;
            this._textBoxFee.Size = new System.Drawing.Size(135, 20);
            this._textBoxFee.TabIndex = 1;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Actions = null;
            this._checkBoxInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 356);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(91, 20);
            this._checkBoxInactive.TabIndex = 3;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxFixedCopay
            // 
            this._textBoxFixedCopay.ColumnName = "FixedCopayAmount";
            this._textBoxFixedCopay.ControlContextKey = "FixedCopayAmount";
            this._textBoxFixedCopay.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxFixedCopay.Location = new System.Drawing.Point(96, 104);
            this._textBoxFixedCopay.Mask = null;
            this._textBoxFixedCopay.Name = "_textBoxFixedCopay";
            this._textBoxFixedCopay.OnEnterValue = null;
            this._textBoxFixedCopay.Size = new System.Drawing.Size(57, 20);
            this._textBoxFixedCopay.TabIndex = 10;
            // 
            // _radioFixedCopay
            // 
            this._radioFixedCopay.Actions = null;
            this._radioFixedCopay.AutoUseParentDataObject = false;
            this._radioFixedCopay.ColumnName = "AmountAllowedOption";
            this._radioFixedCopay.ColumnValue = "3";
            this._radioFixedCopay.ControlContextKey = "AmountAllowedOption";
            this._radioFixedCopay.Location = new System.Drawing.Point(12, 104);
            this._radioFixedCopay.Name = "_radioFixedCopay";
            this._radioFixedCopay.SaveWhenModified = true;
            this._radioFixedCopay.Size = new System.Drawing.Size(80, 20);
            this._radioFixedCopay.TabIndex = 9;
            this._radioFixedCopay.Text = "Fixed Copay";
            this._radioFixedCopay.Click += new System.EventHandler(this._radioFixedCopay_Click);
            // 
            // _radioInsurancePlanPCPCopay
            // 
            this._radioInsurancePlanPCPCopay.Actions = null;
            this._radioInsurancePlanPCPCopay.AutoUseParentDataObject = false;
            this._radioInsurancePlanPCPCopay.ColumnName = "AmountAllowedOption";
            this._radioInsurancePlanPCPCopay.ColumnValue = "1";
            this._radioInsurancePlanPCPCopay.ControlContextKey = "AmountAllowedOption";
            this._radioInsurancePlanPCPCopay.Location = new System.Drawing.Point(12, 48);
            this._radioInsurancePlanPCPCopay.Name = "_radioInsurancePlanPCPCopay";
            this._radioInsurancePlanPCPCopay.SaveWhenModified = true;
            this._radioInsurancePlanPCPCopay.Size = new System.Drawing.Size(204, 20);
            this._radioInsurancePlanPCPCopay.TabIndex = 7;
            this._radioInsurancePlanPCPCopay.Text = "Insurance Plan PCP/Specialist Copay";
            this._radioInsurancePlanPCPCopay.Click += new System.EventHandler(this._radioCoinsurance_Click);
            // 
            // _radioInsurancePercent
            // 
            this._radioInsurancePercent.Actions = null;
            this._radioInsurancePercent.AutoUseParentDataObject = false;
            this._radioInsurancePercent.ColumnName = "AmountAllowedOption";
            this._radioInsurancePercent.ColumnValue = "0";
            this._radioInsurancePercent.ControlContextKey = "AmountAllowedOption";
            this._radioInsurancePercent.Location = new System.Drawing.Point(12, 20);
            this._radioInsurancePercent.Name = "_radioInsurancePercent";
            this._radioInsurancePercent.SaveWhenModified = true;
            this._radioInsurancePercent.Size = new System.Drawing.Size(108, 20);
            this._radioInsurancePercent.TabIndex = 5;
            this._radioInsurancePercent.Text = "Insurance Percent";
            this._radioInsurancePercent.Click += new System.EventHandler(this._radioInsurancePercent_Click);
            // 
            // _groupBoxCoinsurance
            // 
            this._groupBoxCoinsurance.Controls.Add(this._textBoxInsurancePercent);
            this._groupBoxCoinsurance.Controls.Add(this._radioInsurancePlanOtherCopay);
            this._groupBoxCoinsurance.Controls.Add(this._textBoxFixedCopay);
            this._groupBoxCoinsurance.Controls.Add(this._radioFixedCopay);
            this._groupBoxCoinsurance.Controls.Add(this._radioInsurancePlanPCPCopay);
            this._groupBoxCoinsurance.Controls.Add(this._radioInsurancePercent);
            this._groupBoxCoinsurance.Location = new System.Drawing.Point(7, 140);
            this._groupBoxCoinsurance.Name = "_groupBoxCoinsurance";
            this._groupBoxCoinsurance.Size = new System.Drawing.Size(220, 147);
            this._groupBoxCoinsurance.TabIndex = 4;
            this._groupBoxCoinsurance.TabStop = false;
            this._groupBoxCoinsurance.Text = "Coinsurance";
            this._groupBoxCoinsurance.Visible = false;
            // 
            // _textBoxInsurancePercent
            // 
            this._textBoxInsurancePercent.ColumnName = "InsurancePercent";
            this._textBoxInsurancePercent.ControlContextKey = "InsurancePercent";
            this._textBoxInsurancePercent.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Short;
            this._textBoxInsurancePercent.Location = new System.Drawing.Point(124, 20);
            this._textBoxInsurancePercent.Mask = null;
            this._textBoxInsurancePercent.Name = "_textBoxInsurancePercent";
            this._textBoxInsurancePercent.OnEnterValue = null;
            this._textBoxInsurancePercent.Size = new System.Drawing.Size(52, 20);
            this._textBoxInsurancePercent.TabIndex = 6;
            // 
            // _radioInsurancePlanOtherCopay
            // 
            this._radioInsurancePlanOtherCopay.Actions = null;
            this._radioInsurancePlanOtherCopay.AutoUseParentDataObject = false;
            this._radioInsurancePlanOtherCopay.ColumnName = "AmountAllowedOption";
            this._radioInsurancePlanOtherCopay.ColumnValue = "2";
            this._radioInsurancePlanOtherCopay.ControlContextKey = "AmountAllowedOption";
            this._radioInsurancePlanOtherCopay.Location = new System.Drawing.Point(12, 76);
            this._radioInsurancePlanOtherCopay.Name = "_radioInsurancePlanOtherCopay";
            this._radioInsurancePlanOtherCopay.SaveWhenModified = true;
            this._radioInsurancePlanOtherCopay.Size = new System.Drawing.Size(160, 20);
            this._radioInsurancePlanOtherCopay.TabIndex = 8;
            this._radioInsurancePlanOtherCopay.Text = "Insurance Plan Other Copay";
            this._radioInsurancePlanOtherCopay.Click += new System.EventHandler(this._radioCoinsurance_Click);
            // 
            // _prmNotes
            // 
            this._prmNotes.AcceptsReturn = true;
            this._prmNotes.AllowHorizontalScroll = false;
            this._prmNotes.AllowModifiedEvent = true;
            this._prmNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._prmNotes.ColumnName = "Notes";
            this._prmNotes.ControlContextKey = null;
            this._prmNotes.FindTableName = "ListGeneralNote";
            this._prmNotes.Label = "Allowed Notes";
            this._prmNotes.Location = new System.Drawing.Point(7, 293);
            this._prmNotes.LoginName = null;
            this._prmNotes.Modified = false;
            this._prmNotes.Name = "_prmNotes";
            this._prmNotes.NoteMaxLength = 32767;
            this._prmNotes.NoteType = "FeeSchedule";
            this._prmNotes.Rtf = "";
            this._prmNotes.Size = new System.Drawing.Size(497, 58);
            this._prmNotes.TabIndex = 13;
            // 
            // _findContractTypeCode
            // 
            this._findContractTypeCode.Actions = null;
            this._findContractTypeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findContractTypeCode.BackColor = System.Drawing.SystemColors.Control;
            this._findContractTypeCode.ColumnName = "ContractTypeCodeUid";
            this._findContractTypeCode.ControlContextKey = "ContractTypeCodeUid";
            this._findContractTypeCode.DisplayOrderColumn = null;
            this._findContractTypeCode.FindTableName = "ListContractTypeCode";
            this._findContractTypeCode.Location = new System.Drawing.Point(85, 84);
            this._findContractTypeCode.Name = "_findContractTypeCode";
            this._findContractTypeCode.Size = new System.Drawing.Size(419, 22);
            this._findContractTypeCode.TabIndex = 11;
            this._findContractTypeCode.ToolTipText = "";
            // 
            // lblContractTypeCode
            // 
            this.lblContractTypeCode.AutoSize = true;
            this.lblContractTypeCode.Location = new System.Drawing.Point(4, 87);
            this.lblContractTypeCode.Name = "lblContractTypeCode";
            this.lblContractTypeCode.Size = new System.Drawing.Size(77, 13);
            this.lblContractTypeCode.TabIndex = 20;
            this.lblContractTypeCode.Text = "Contract Type ";
            this.lblContractTypeCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxMultiplyUnits
            // 
            this._checkBoxMultiplyUnits.Actions = null;
            this._checkBoxMultiplyUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxMultiplyUnits.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkBoxMultiplyUnits.ColumnName = "MultiplyUnits";
            this._checkBoxMultiplyUnits.ControlContextKey = "MultiplyUnits";
            this._checkBoxMultiplyUnits.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxMultiplyUnits.Location = new System.Drawing.Point(399, 33);
            this._checkBoxMultiplyUnits.Name = "_checkBoxMultiplyUnits";
            this._checkBoxMultiplyUnits.Size = new System.Drawing.Size(105, 20);
            this._checkBoxMultiplyUnits.TabIndex = 2;
            this._checkBoxMultiplyUnits.Text = "Multiply Units";
            // 
            // _checkBoxFamilyPlanning
            // 
            this._checkBoxFamilyPlanning.Actions = null;
            this._checkBoxFamilyPlanning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxFamilyPlanning.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkBoxFamilyPlanning.ColumnName = "FamilyPlanning";
            this._checkBoxFamilyPlanning.ControlContextKey = "FamilyPlanning";
            this._checkBoxFamilyPlanning.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxFamilyPlanning.Location = new System.Drawing.Point(237, 114);
            this._checkBoxFamilyPlanning.Name = "_checkBoxFamilyPlanning";
            this._checkBoxFamilyPlanning.Size = new System.Drawing.Size(118, 20);
            this._checkBoxFamilyPlanning.TabIndex = 12;
            this._checkBoxFamilyPlanning.Text = "Family Planning";
            // 
            // prmGroupBoxTaxableOption
            // 
            this.prmGroupBoxTaxableOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxTaxableOption.Controls.Add(this.prmPanel1);
            this.prmGroupBoxTaxableOption.Controls.Add(this.prmRadioButtonOverride);
            this.prmGroupBoxTaxableOption.Controls.Add(this.prmRadioButtonUseProcedureTaxableOption);
            this.prmGroupBoxTaxableOption.Location = new System.Drawing.Point(230, 140);
            this.prmGroupBoxTaxableOption.Name = "prmGroupBoxTaxableOption";
            this.prmGroupBoxTaxableOption.Size = new System.Drawing.Size(274, 147);
            this.prmGroupBoxTaxableOption.TabIndex = 21;
            this.prmGroupBoxTaxableOption.TabStop = false;
            this.prmGroupBoxTaxableOption.Text = "Taxable Option";
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmRadioButtonNotTaxable);
            this.prmPanel1.Controls.Add(this.prmRadioButtonSalesTaxable);
            this.prmPanel1.Controls.Add(this.prmRadioButtonHealthcareTaxable);
            this.prmPanel1.Location = new System.Drawing.Point(28, 60);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(149, 81);
            this.prmPanel1.TabIndex = 5;
            // 
            // prmRadioButtonNotTaxable
            // 
            this.prmRadioButtonNotTaxable.Actions = null;
            this.prmRadioButtonNotTaxable.AutoSize = true;
            this.prmRadioButtonNotTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonNotTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonNotTaxable.ColumnValue = "0";
            this.prmRadioButtonNotTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonNotTaxable.Location = new System.Drawing.Point(8, 51);
            this.prmRadioButtonNotTaxable.Name = "prmRadioButtonNotTaxable";
            this.prmRadioButtonNotTaxable.Size = new System.Drawing.Size(89, 18);
            this.prmRadioButtonNotTaxable.TabIndex = 4;
            this.prmRadioButtonNotTaxable.TabStop = true;
            this.prmRadioButtonNotTaxable.Text = "Not Taxable";
            this.prmRadioButtonNotTaxable.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonSalesTaxable
            // 
            this.prmRadioButtonSalesTaxable.Actions = null;
            this.prmRadioButtonSalesTaxable.AutoSize = true;
            this.prmRadioButtonSalesTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonSalesTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonSalesTaxable.ColumnValue = "1";
            this.prmRadioButtonSalesTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonSalesTaxable.Location = new System.Drawing.Point(8, 3);
            this.prmRadioButtonSalesTaxable.Name = "prmRadioButtonSalesTaxable";
            this.prmRadioButtonSalesTaxable.Size = new System.Drawing.Size(98, 18);
            this.prmRadioButtonSalesTaxable.TabIndex = 2;
            this.prmRadioButtonSalesTaxable.TabStop = true;
            this.prmRadioButtonSalesTaxable.Text = "Sales Taxable";
            this.prmRadioButtonSalesTaxable.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonHealthcareTaxable
            // 
            this.prmRadioButtonHealthcareTaxable.Actions = null;
            this.prmRadioButtonHealthcareTaxable.AutoSize = true;
            this.prmRadioButtonHealthcareTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonHealthcareTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonHealthcareTaxable.ColumnValue = "2";
            this.prmRadioButtonHealthcareTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonHealthcareTaxable.Location = new System.Drawing.Point(8, 27);
            this.prmRadioButtonHealthcareTaxable.Name = "prmRadioButtonHealthcareTaxable";
            this.prmRadioButtonHealthcareTaxable.Size = new System.Drawing.Size(124, 18);
            this.prmRadioButtonHealthcareTaxable.TabIndex = 3;
            this.prmRadioButtonHealthcareTaxable.TabStop = true;
            this.prmRadioButtonHealthcareTaxable.Text = "Healthcare Taxable";
            this.prmRadioButtonHealthcareTaxable.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonOverride
            // 
            this.prmRadioButtonOverride.Actions = null;
            this.prmRadioButtonOverride.AutoSize = true;
            this.prmRadioButtonOverride.AutoUseParentDataObject = false;
            this.prmRadioButtonOverride.ColumnName = "UseProcedureTaxableOption";
            this.prmRadioButtonOverride.ColumnValue = "False";
            this.prmRadioButtonOverride.ControlContextKey = "UseProcedureTaxableOption";
            this.prmRadioButtonOverride.Location = new System.Drawing.Point(7, 44);
            this.prmRadioButtonOverride.Name = "prmRadioButtonOverride";
            this.prmRadioButtonOverride.Size = new System.Drawing.Size(140, 18);
            this.prmRadioButtonOverride.TabIndex = 1;
            this.prmRadioButtonOverride.TabStop = true;
            this.prmRadioButtonOverride.Text = "Override taxable option";
            this.prmRadioButtonOverride.UseVisualStyleBackColor = true;
            this.prmRadioButtonOverride.CheckedChanged += new System.EventHandler(this.prmRadioButtonOverride_CheckedChanged);
            // 
            // prmRadioButtonUseProcedureTaxableOption
            // 
            this.prmRadioButtonUseProcedureTaxableOption.Actions = null;
            this.prmRadioButtonUseProcedureTaxableOption.AutoSize = true;
            this.prmRadioButtonUseProcedureTaxableOption.AutoUseParentDataObject = false;
            this.prmRadioButtonUseProcedureTaxableOption.ColumnName = "UseProcedureTaxableOption";
            this.prmRadioButtonUseProcedureTaxableOption.ColumnValue = "True";
            this.prmRadioButtonUseProcedureTaxableOption.ControlContextKey = "UseProcedureTaxableOption";
            this.prmRadioButtonUseProcedureTaxableOption.Location = new System.Drawing.Point(7, 20);
            this.prmRadioButtonUseProcedureTaxableOption.Name = "prmRadioButtonUseProcedureTaxableOption";
            this.prmRadioButtonUseProcedureTaxableOption.Size = new System.Drawing.Size(170, 18);
            this.prmRadioButtonUseProcedureTaxableOption.TabIndex = 0;
            this.prmRadioButtonUseProcedureTaxableOption.TabStop = true;
            this.prmRadioButtonUseProcedureTaxableOption.Text = "Use procedure taxable option";
            this.prmRadioButtonUseProcedureTaxableOption.UseVisualStyleBackColor = true;
            this.prmRadioButtonUseProcedureTaxableOption.CheckedChanged += new System.EventHandler(this.prmRadioButtonUseProcedureTaxableOption_CheckedChanged);
            // 
            // _checkBoxUseAlternateInsurancePlan
            // 
            this._checkBoxUseAlternateInsurancePlan.Actions = null;
            this._checkBoxUseAlternateInsurancePlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxUseAlternateInsurancePlan.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkBoxUseAlternateInsurancePlan.ColumnName = "UseAlternateInsurancePlan";
            this._checkBoxUseAlternateInsurancePlan.ControlContextKey = "UseAlternateInsurancePlan";
            this._checkBoxUseAlternateInsurancePlan.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxUseAlternateInsurancePlan.Location = new System.Drawing.Point(377, 114);
            this._checkBoxUseAlternateInsurancePlan.Name = "_checkBoxUseAlternateInsurancePlan";
            this._checkBoxUseAlternateInsurancePlan.Size = new System.Drawing.Size(121, 20);
            this._checkBoxUseAlternateInsurancePlan.TabIndex = 22;
            this._checkBoxUseAlternateInsurancePlan.Text = "Alt Insurance Plan";
            // 
            // _textGlobalPeriodDays
            // 
            this._textGlobalPeriodDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textGlobalPeriodDays.ColumnName = "GlobalPeriodDays";
            this._textGlobalPeriodDays.ControlContextKey = "GlobalPeriodDays";
            this._textGlobalPeriodDays.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Int;
            this._textGlobalPeriodDays.Label = this._labelGlobalPeriodDays;
            this._textGlobalPeriodDays.Location = new System.Drawing.Point(85, 112);
            this._textGlobalPeriodDays.Mask = null;
            this._textGlobalPeriodDays.Name = "_textGlobalPeriodDays";
            this._textGlobalPeriodDays.OnEnterValue = null;
            this._textGlobalPeriodDays.Size = new System.Drawing.Size(142, 20);
            this._textGlobalPeriodDays.TabIndex = 23;
            // 
            // _labelGlobalPeriodDays
            // 
            this._labelGlobalPeriodDays.Location = new System.Drawing.Point(4, 112);
            this._labelGlobalPeriodDays.Name = "_labelGlobalPeriodDays";
            this._labelGlobalPeriodDays.Size = new System.Drawing.Size(74, 20);
            this._labelGlobalPeriodDays.TabIndex = 24;
            this._labelGlobalPeriodDays.Text = "Global Period";
            this._labelGlobalPeriodDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxDoNotClaim
            // 
            this.prmCheckBoxDoNotClaim.Actions = null;
            this.prmCheckBoxDoNotClaim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmCheckBoxDoNotClaim.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prmCheckBoxDoNotClaim.ColumnName = "DoNotClaim";
            this.prmCheckBoxDoNotClaim.ControlContextKey = "DoNotClaim";
            this.prmCheckBoxDoNotClaim.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDoNotClaim.Location = new System.Drawing.Point(345, 58);
            this.prmCheckBoxDoNotClaim.Name = "prmCheckBoxDoNotClaim";
            this.prmCheckBoxDoNotClaim.Size = new System.Drawing.Size(158, 20);
            this.prmCheckBoxDoNotClaim.TabIndex = 25;
            this.prmCheckBoxDoNotClaim.Text = "By Default Do Not Claim";
            // 
            // prmCheckBoxModifierRequired
            // 
            this.prmCheckBoxModifierRequired.Actions = null;
            this.prmCheckBoxModifierRequired.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prmCheckBoxModifierRequired.ColumnName = "ModifierRequired";
            this.prmCheckBoxModifierRequired.ControlContextKey = "ModifierRequired";
            this.prmCheckBoxModifierRequired.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxModifierRequired.Location = new System.Drawing.Point(4, 58);
            this.prmCheckBoxModifierRequired.Name = "prmCheckBoxModifierRequired";
            this.prmCheckBoxModifierRequired.Size = new System.Drawing.Size(123, 20);
            this.prmCheckBoxModifierRequired.TabIndex = 26;
            this.prmCheckBoxModifierRequired.Text = "Modifier Required";
            // 
            // ControlFeeScheduleFee
            // 
            this.Controls.Add(this.prmCheckBoxModifierRequired);
            this.Controls.Add(this.prmCheckBoxDoNotClaim);
            this.Controls.Add(this._textGlobalPeriodDays);
            this.Controls.Add(this._labelGlobalPeriodDays);
            this.Controls.Add(this._checkBoxUseAlternateInsurancePlan);
            this.Controls.Add(this.prmGroupBoxTaxableOption);
            this.Controls.Add(this._checkBoxFamilyPlanning);
            this.Controls.Add(this._checkBoxMultiplyUnits);
            this.Controls.Add(this._findContractTypeCode);
            this.Controls.Add(this.lblContractTypeCode);
            this.Controls.Add(this._prmNotes);
            this.Controls.Add(this._groupBoxCoinsurance);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._textBoxFee);
            this.Controls.Add(this._labelFee);
            this.Controls.Add(this._findTextProcedure);
            this.Controls.Add(this._labelProcedure);
            this.Name = "ControlFeeScheduleFee";
            this.Size = new System.Drawing.Size(515, 379);
            ((System.ComponentModel.ISupportInitialize)(this._findTextProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxFixedCopay)).EndInit();
            this._groupBoxCoinsurance.ResumeLayout(false);
            this._groupBoxCoinsurance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxInsurancePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._prmNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findContractTypeCode)).EndInit();
            this.prmGroupBoxTaxableOption.ResumeLayout(false);
            this.prmGroupBoxTaxableOption.PerformLayout();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textGlobalPeriodDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public override void InitDOControl( PrmDataObject dataObjectParm )
		{
			base.InitDOControl(dataObjectParm);

			// The cast throws if the bound object is not a FeeScheduleFee.
			FeeScheduleFee feeScheduleFee = (FeeScheduleFee)DataObject.GO;
			FeeSchedulePeriod feeSchedulePeriod = feeScheduleFee.FeeSchedulePeriod;
			cyviRix.Prm.BusinessObject.FeeSchedule feeSchedule = feeScheduleFee.FeeSchedulePeriod.FeeSchedule;

			// Amount-allowed schedules show the coinsurance, contract, notes and global period
			// fields. Other schedules show only Multiply Units among these.
			_groupBoxCoinsurance.Visible = feeSchedule.IsAmountAllowed;
			lblContractTypeCode.Visible = feeSchedule.IsAmountAllowed;
			_findContractTypeCode.Visible = feeSchedule.IsAmountAllowed;
			_prmNotes.Visible = feeSchedule.IsAmountAllowed;
			_checkBoxFamilyPlanning.Visible = feeSchedule.IsAmountAllowed;
			_checkBoxUseAlternateInsurancePlan.Visible = feeSchedule.IsAmountAllowed;
			_textGlobalPeriodDays.Visible = feeSchedule.IsAmountAllowed;
			_labelGlobalPeriodDays.Visible = feeSchedule.IsAmountAllowed;
			// This is the reverse of the lines above, so exactly one of the two field sets is
			// shown for any schedule.
			_checkBoxMultiplyUnits.Visible = !feeSchedule.IsAmountAllowed;
			if (feeSchedule.IsAmountAllowed)
			{
				// The label stays "Fee" for other schedules, as set in the designer.
				_labelFee.Text = "Allowed";
			}

            //Taxable Option
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(dataObjectParm.Context, true);
            // Tax choices appear only when the schedule is amount-allowed and the practice
            // calculates tax.
            prmGroupBoxTaxableOption.Visible = feeSchedule.IsAmountAllowed && practiceSettings.CalculateTax;
            // With no procedure, the tooltip keeps whatever it held before.
            if (feeScheduleFee != null && feeScheduleFee.Procedure != null)
            {
                // The tooltip shows the procedure's own taxability, which applies while that
                // option is chosen. Other taxability values leave the tooltip unset.
                if (feeScheduleFee.Procedure.Taxability == Taxability.HealthcareTaxable)
                {
                    prmRadioButtonUseProcedureTaxableOption.ToolTipText = "Healthcare taxable";
                }
                else if (feeScheduleFee.Procedure.Taxability == Taxability.SalesTaxable)
                {
                    prmRadioButtonUseProcedureTaxableOption.ToolTipText = "Sales taxable";
                }
                else if (feeScheduleFee.Procedure.Taxability == Taxability.NotTaxable)
                {
                    prmRadioButtonUseProcedureTaxableOption.ToolTipText = "Not taxable";
                }
            }
        }
        /// <summary>
        /// Sets which amount box is enabled to match the option read in by the base load.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // This runs after base.LoadData so that Checked reflects the loaded option. Only the
            // amount box for that option is editable.
            _textBoxInsurancePercent.Enabled = _radioInsurancePercent.Checked;
            // For example, a loaded option of 1 or 2 leaves both amount boxes disabled.
            _textBoxFixedCopay.Enabled = _radioFixedCopay.Checked;
        }

        #region event handlers
        private void _radioInsurancePercent_Click(object sender, System.EventArgs e)
        {
            // The check skips the body when the click leaves the radio unchecked.
            if (_radioInsurancePercent.Checked)
            {
                // Clears any fixed copay text left from an earlier option.
                _textBoxFixedCopay.Text = "";
                _textBoxFixedCopay.Enabled = false;
                _textBoxInsurancePercent.Enabled = true;
                // Refills the percent box, which the other coinsurance options blank.
                _textBoxInsurancePercent.LoadData();
            }

        }

        /// <summary>
        /// Shared by the PCP and Other copay radios. Neither option uses an entered amount, so both
        /// boxes are blanked and locked.
        /// </summary>
        private void _radioCoinsurance_Click(object sender, System.EventArgs e)
        {
            // The cast holds because only the PCP and Other copay radios are wired to this
            // handler.
            if (((PrmRadioButton)sender).Checked)
            {
                _textBoxFixedCopay.Text = "";
                _textBoxFixedCopay.Enabled = false;
                _textBoxInsurancePercent.Text = "";
                _textBoxInsurancePercent.Enabled = false;
            }
        }

        private void _radioFixedCopay_Click(object sender, System.EventArgs e)
        {
            if (_radioFixedCopay.Checked)
            {
                _textBoxFixedCopay.Text = "0";
                // Marks the default 0 as modified so it is saved even if the user types nothing.
                _textBoxFixedCopay.Modified = true;
                _textBoxFixedCopay.Enabled = true;
                // The percent box is cleared as well as disabled, so a fixed copay fee shows no
                // leftover percent.
                _textBoxInsurancePercent.Text = "";
                _textBoxInsurancePercent.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Moving between the two radios raises this event on both of them. This handler and the
        /// override handler compute the same result, so the order in which they run does not
        /// matter.
        /// </summary>
        private void prmRadioButtonUseProcedureTaxableOption_CheckedChanged(object sender, EventArgs e)
        {
            // The specific taxable choices can be edited only when the procedure's option is
            // overridden. Both radios keep this in step, whichever one raises the event.
            prmRadioButtonHealthcareTaxable.Enabled = !this.prmRadioButtonUseProcedureTaxableOption.Checked;
            prmRadioButtonNotTaxable.Enabled = !this.prmRadioButtonUseProcedureTaxableOption.Checked;
            prmRadioButtonSalesTaxable.Enabled = !this.prmRadioButtonUseProcedureTaxableOption.Checked;
        }

        /// <summary>
        /// Until one of the pair is checked, neither handler runs, and the three tax radios keep
        /// their designer default enabled state.
        /// </summary>
        private void prmRadioButtonOverride_CheckedChanged(object sender, EventArgs e)
        {
            prmRadioButtonHealthcareTaxable.Enabled = this.prmRadioButtonOverride.Checked;
            prmRadioButtonNotTaxable.Enabled = this.prmRadioButtonOverride.Checked;
            prmRadioButtonSalesTaxable.Enabled = this.prmRadioButtonOverride.Checked;
        }
    }
}
