/*
 * Edits a formulary organization record through text boxes, checkboxes and lookup controls, each
 * bound to a data column through its ColumnName and ControlContextKey. InitializeComponent builds
 * and places the controls, and it gives the address control the phone text box. LoadData casts the
 * loaded data object to FormularyOrg and stores it in a field. If UserDefined holds a database
 * null, LoadData sets it to 1. It shows the flag in a checkbox the user cannot change, and it
 * locks the lookups, name, address and phone unless the flag is 1.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlFormularyOrg : PrmDOFormEditControl
	{
		public ControlFormularyOrg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components can be null, so it is checked before it is disposed; base.Dispose still
			// runs on every path.
			if( disposing && (components != null) )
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
      this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.labelID = new System.Windows.Forms.Label();
      this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.labelName = new System.Windows.Forms.Label();
      this.textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.labelNotes = new System.Windows.Forms.Label();
      this.checkboxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
      this.checkBoxUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
      this.labelFormularyOrgTyp = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyNonFormuCvrg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyPolicyUnListedDrug = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyPolicyGenericDrug = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyPolicyBrandReimburse = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyPolicyBrandInterchg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyOTCCvrg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyOCCvrg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyInjectDrugCvrg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyXprmntlDrugCvrg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyNewApprDrugCvrg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularySmokeCessCvrg = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelFormularyTier = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.findtextFormularyOrgTyp = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyNonFormuCvrg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyPolicyUnListedDrug = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyPolicyGenericDrug = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyPolicyBrandReimburse = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyPolicyBrandInterchg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyOTCCvrg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyOCCvrg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyInjectDrugCvrg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyXprmntlDrugCvrg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyNewApprDrugCvrg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularySmokeCessCvrg = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.findtextFormularyTier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.labelAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.labelPhoneNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.textPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.findFormularyIdentifier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.labelFormularyIdentifier = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.controlAddress1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
      ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyOrgTyp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyNonFormuCvrg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyUnListedDrug)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyGenericDrug)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyBrandReimburse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyBrandInterchg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyOTCCvrg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyOCCvrg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyInjectDrugCvrg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyXprmntlDrugCvrg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyNewApprDrugCvrg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularySmokeCessCvrg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyTier)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textPhone)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findFormularyIdentifier)).BeginInit();
      this.SuspendLayout();
      // 
      // textExternalID
      // 
      this.textExternalID.ColumnName = "ExternalID";
      this.textExternalID.ControlContextKey = "ExternalID";
      this.textExternalID.Location = new System.Drawing.Point(175, 11);
      this.textExternalID.Mask = null;
      this.textExternalID.Name = "textExternalID";
      this.textExternalID.Size = new System.Drawing.Size(88, 24);
      this.textExternalID.TabIndex = 1;
      // 
      // labelID
      // 
      this.labelID.Location = new System.Drawing.Point(8, 9);
      this.labelID.Name = "labelID";
      this.labelID.Size = new System.Drawing.Size(72, 24);
      this.labelID.TabIndex = 0;
      this.labelID.Text = "ID";
      this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textName
      // 
      this.textName.ColumnName = "Name";
      this.textName.ControlContextKey = "Name";
      this.textName.Location = new System.Drawing.Point(175, 41);
      this.textName.Mask = null;
      this.textName.Name = "textName";
      this.textName.OnEnterValue = null;
      this.textName.Required = true;
      this.textName.Size = new System.Drawing.Size(226, 24);
      this.textName.TabIndex = 2;
      // 
      // labelName
      // 
      this.labelName.Location = new System.Drawing.Point(8, 41);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(72, 24);
      this.labelName.TabIndex = 0;
      this.labelName.Text = "Name";
      // 
      // textNotes
      // 
      this.textNotes.ColumnName = "Notes";
      this.textNotes.ControlContextKey = "Notes";
      this.textNotes.Location = new System.Drawing.Point(60, 508);
      this.textNotes.Mask = null;
      this.textNotes.Multiline = true;
      this.textNotes.Name = "textNotes";
      this.textNotes.OnEnterValue = null;
      this.textNotes.Size = new System.Drawing.Size(280, 40);
      this.textNotes.TabIndex = 23;
      // 
      // labelNotes
      // 
      this.labelNotes.Location = new System.Drawing.Point(6, 493);
      this.labelNotes.Name = "labelNotes";
      this.labelNotes.Size = new System.Drawing.Size(48, 32);
      this.labelNotes.TabIndex = 0;
      this.labelNotes.Text = "Notes";
      this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // checkboxInactive
      // 
      this.checkboxInactive.ColumnName = "Inactive";
      this.checkboxInactive.ControlContextKey = "Inactive";
      this.checkboxInactive.Location = new System.Drawing.Point(462, 521);
      this.checkboxInactive.Name = "checkboxInactive";
      this.checkboxInactive.Size = new System.Drawing.Size(70, 16);
      this.checkboxInactive.TabIndex = 24;
      this.checkboxInactive.Text = "Inactive";
      // 
      // checkBoxUserDefined
      // 
      this.checkBoxUserDefined.ColumnName = null;
      this.checkBoxUserDefined.ControlContextKey = null;
      this.checkBoxUserDefined.Location = new System.Drawing.Point(573, 521);
      this.checkBoxUserDefined.Name = "checkBoxUserDefined";
      this.checkBoxUserDefined.Size = new System.Drawing.Size(124, 16);
      this.checkBoxUserDefined.TabIndex = 25;
      this.checkBoxUserDefined.Text = "User Defined Control";
      // 
      // labelFormularyOrgTyp
      // 
      this.labelFormularyOrgTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyOrgTyp.Location = new System.Drawing.Point(6, 103);
      this.labelFormularyOrgTyp.Name = "labelFormularyOrgTyp";
      this.labelFormularyOrgTyp.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyOrgTyp.TabIndex = 0;
      this.labelFormularyOrgTyp.Text = "Formulary Organization Type";
      this.labelFormularyOrgTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyNonFormuCvrg
      // 
      this.labelFormularyNonFormuCvrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyNonFormuCvrg.Location = new System.Drawing.Point(6, 138);
      this.labelFormularyNonFormuCvrg.Name = "labelFormularyNonFormuCvrg";
      this.labelFormularyNonFormuCvrg.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyNonFormuCvrg.TabIndex = 0;
      this.labelFormularyNonFormuCvrg.Text = "Non Formulary Drug Coverage";
      this.labelFormularyNonFormuCvrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyPolicyUnListedDrug
      // 
      this.labelFormularyPolicyUnListedDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyPolicyUnListedDrug.Location = new System.Drawing.Point(5, 173);
      this.labelFormularyPolicyUnListedDrug.Name = "labelFormularyPolicyUnListedDrug";
      this.labelFormularyPolicyUnListedDrug.Size = new System.Drawing.Size(164, 20);
      this.labelFormularyPolicyUnListedDrug.TabIndex = 0;
      this.labelFormularyPolicyUnListedDrug.Text = "Policy For Drugs Not Listed";
      this.labelFormularyPolicyUnListedDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyPolicyGenericDrug
      // 
      this.labelFormularyPolicyGenericDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyPolicyGenericDrug.Location = new System.Drawing.Point(6, 208);
      this.labelFormularyPolicyGenericDrug.Name = "labelFormularyPolicyGenericDrug";
      this.labelFormularyPolicyGenericDrug.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyPolicyGenericDrug.TabIndex = 0;
      this.labelFormularyPolicyGenericDrug.Text = "Generic Coverage Policy";
      this.labelFormularyPolicyGenericDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyPolicyBrandReimburse
      // 
      this.labelFormularyPolicyBrandReimburse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyPolicyBrandReimburse.Location = new System.Drawing.Point(6, 243);
      this.labelFormularyPolicyBrandReimburse.Name = "labelFormularyPolicyBrandReimburse";
      this.labelFormularyPolicyBrandReimburse.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyPolicyBrandReimburse.TabIndex = 0;
      this.labelFormularyPolicyBrandReimburse.Text = "Brand Reimbursement Policy";
      this.labelFormularyPolicyBrandReimburse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyPolicyBrandInterchg
      // 
      this.labelFormularyPolicyBrandInterchg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyPolicyBrandInterchg.Location = new System.Drawing.Point(6, 278);
      this.labelFormularyPolicyBrandInterchg.Name = "labelFormularyPolicyBrandInterchg";
      this.labelFormularyPolicyBrandInterchg.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyPolicyBrandInterchg.TabIndex = 0;
      this.labelFormularyPolicyBrandInterchg.Text = "Brand Interchange Policy";
      this.labelFormularyPolicyBrandInterchg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyOTCCvrg
      // 
      this.labelFormularyOTCCvrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyOTCCvrg.Location = new System.Drawing.Point(6, 313);
      this.labelFormularyOTCCvrg.Name = "labelFormularyOTCCvrg";
      this.labelFormularyOTCCvrg.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyOTCCvrg.TabIndex = 0;
      this.labelFormularyOTCCvrg.Text = "OTC Coverage";
      this.labelFormularyOTCCvrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyOCCvrg
      // 
      this.labelFormularyOCCvrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyOCCvrg.Location = new System.Drawing.Point(363, 138);
      this.labelFormularyOCCvrg.Name = "labelFormularyOCCvrg";
      this.labelFormularyOCCvrg.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyOCCvrg.TabIndex = 0;
      this.labelFormularyOCCvrg.Text = "Oral Contraceptive Coverage";
      this.labelFormularyOCCvrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyInjectDrugCvrg
      // 
      this.labelFormularyInjectDrugCvrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyInjectDrugCvrg.Location = new System.Drawing.Point(363, 173);
      this.labelFormularyInjectDrugCvrg.Name = "labelFormularyInjectDrugCvrg";
      this.labelFormularyInjectDrugCvrg.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyInjectDrugCvrg.TabIndex = 0;
      this.labelFormularyInjectDrugCvrg.Text = "Injectable Drug Coverage";
      this.labelFormularyInjectDrugCvrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyXprmntlDrugCvrg
      // 
      this.labelFormularyXprmntlDrugCvrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyXprmntlDrugCvrg.Location = new System.Drawing.Point(363, 208);
      this.labelFormularyXprmntlDrugCvrg.Name = "labelFormularyXprmntlDrugCvrg";
      this.labelFormularyXprmntlDrugCvrg.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyXprmntlDrugCvrg.TabIndex = 0;
      this.labelFormularyXprmntlDrugCvrg.Text = "Experimental Drug Coverage";
      this.labelFormularyXprmntlDrugCvrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyNewApprDrugCvrg
      // 
      this.labelFormularyNewApprDrugCvrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyNewApprDrugCvrg.Location = new System.Drawing.Point(363, 243);
      this.labelFormularyNewApprDrugCvrg.Name = "labelFormularyNewApprDrugCvrg";
      this.labelFormularyNewApprDrugCvrg.Size = new System.Drawing.Size(169, 20);
      this.labelFormularyNewApprDrugCvrg.TabIndex = 0;
      this.labelFormularyNewApprDrugCvrg.Text = "Newly Approved Drug Coverage";
      this.labelFormularyNewApprDrugCvrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularySmokeCessCvrg
      // 
      this.labelFormularySmokeCessCvrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularySmokeCessCvrg.Location = new System.Drawing.Point(363, 278);
      this.labelFormularySmokeCessCvrg.Name = "labelFormularySmokeCessCvrg";
      this.labelFormularySmokeCessCvrg.Size = new System.Drawing.Size(163, 20);
      this.labelFormularySmokeCessCvrg.TabIndex = 0;
      this.labelFormularySmokeCessCvrg.Text = "Smoking Cessation Coverage";
      this.labelFormularySmokeCessCvrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFormularyTier
      // 
      this.labelFormularyTier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFormularyTier.Location = new System.Drawing.Point(363, 103);
      this.labelFormularyTier.Name = "labelFormularyTier";
      this.labelFormularyTier.Size = new System.Drawing.Size(163, 20);
      this.labelFormularyTier.TabIndex = 0;
      this.labelFormularyTier.Text = "Formulary Tier";
      this.labelFormularyTier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // findtextFormularyOrgTyp
      // 
      this.findtextFormularyOrgTyp.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyOrgTyp.ColumnName = "FormularyOrgTypUid";
      this.findtextFormularyOrgTyp.ControlContextKey = "FormularyOrgTypUid";
      this.findtextFormularyOrgTyp.DisplayOrderColumn = null;
      this.findtextFormularyOrgTyp.FindTableName = "ListFormularyOrgTyp";
      this.findtextFormularyOrgTyp.Label = this.labelFormularyOrgTyp;
      this.findtextFormularyOrgTyp.Location = new System.Drawing.Point(175, 103);
      this.findtextFormularyOrgTyp.Name = "findtextFormularyOrgTyp";
      this.findtextFormularyOrgTyp.NameColumnName = "FormularyOrgTyp.Name";
      this.findtextFormularyOrgTyp.RelationStoredProcedure = null;
      this.findtextFormularyOrgTyp.RelationTable = null;
      this.findtextFormularyOrgTyp.Required = true;
      this.findtextFormularyOrgTyp.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyOrgTyp.TabIndex = 4;
      // 
      // findtextFormularyNonFormuCvrg
      // 
      this.findtextFormularyNonFormuCvrg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyNonFormuCvrg.ColumnName = "FormularyNonFormuCvrgUid";
      this.findtextFormularyNonFormuCvrg.ControlContextKey = "FormularyNonFormuCvrgUid";
      this.findtextFormularyNonFormuCvrg.DisplayOrderColumn = null;
      this.findtextFormularyNonFormuCvrg.FindTableName = "ListFormularyNonFormuCvrg";
      this.findtextFormularyNonFormuCvrg.Label = this.labelFormularyNonFormuCvrg;
      this.findtextFormularyNonFormuCvrg.Location = new System.Drawing.Point(175, 138);
      this.findtextFormularyNonFormuCvrg.Name = "findtextFormularyNonFormuCvrg";
      this.findtextFormularyNonFormuCvrg.NameColumnName = "FormularyNonFormuCvrg.Name";
      this.findtextFormularyNonFormuCvrg.RelationStoredProcedure = null;
      this.findtextFormularyNonFormuCvrg.RelationTable = null;
      this.findtextFormularyNonFormuCvrg.Required = true;
      this.findtextFormularyNonFormuCvrg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyNonFormuCvrg.TabIndex = 5;
      // 
      // findtextFormularyPolicyUnListedDrug
      // 
      this.findtextFormularyPolicyUnListedDrug.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyPolicyUnListedDrug.ColumnName = "FormularyPolicyUnListedDrugUid";
      this.findtextFormularyPolicyUnListedDrug.ControlContextKey = "FormularyPolicyUnListedDrugUid";
      this.findtextFormularyPolicyUnListedDrug.DisplayOrderColumn = null;
      this.findtextFormularyPolicyUnListedDrug.FindTableName = "ListFormularyPolicyUnListedDrug";
      this.findtextFormularyPolicyUnListedDrug.Label = this.labelFormularyPolicyUnListedDrug;
      this.findtextFormularyPolicyUnListedDrug.Location = new System.Drawing.Point(175, 173);
      this.findtextFormularyPolicyUnListedDrug.Name = "findtextFormularyPolicyUnListedDrug";
      this.findtextFormularyPolicyUnListedDrug.NameColumnName = "FormularyPolicyUnListedDrug.Name";
      this.findtextFormularyPolicyUnListedDrug.RelationStoredProcedure = null;
      this.findtextFormularyPolicyUnListedDrug.RelationTable = null;
      this.findtextFormularyPolicyUnListedDrug.Required = true;
      this.findtextFormularyPolicyUnListedDrug.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyPolicyUnListedDrug.TabIndex = 5;
      // 
      // findtextFormularyPolicyGenericDrug
      // 
      this.findtextFormularyPolicyGenericDrug.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyPolicyGenericDrug.ColumnName = "FormularyPolicyGenericDrugUid";
      this.findtextFormularyPolicyGenericDrug.ControlContextKey = "FormularyPolicyGenericDrugUid";
      this.findtextFormularyPolicyGenericDrug.DisplayOrderColumn = null;
      this.findtextFormularyPolicyGenericDrug.FindTableName = "ListFormularyPolicyGenericDrug";
      this.findtextFormularyPolicyGenericDrug.Label = this.labelFormularyPolicyGenericDrug;
      this.findtextFormularyPolicyGenericDrug.Location = new System.Drawing.Point(175, 208);
      this.findtextFormularyPolicyGenericDrug.Name = "findtextFormularyPolicyGenericDrug";
      this.findtextFormularyPolicyGenericDrug.NameColumnName = "FormularyPolicyGenericDrug.Name";
      this.findtextFormularyPolicyGenericDrug.RelationStoredProcedure = null;
      this.findtextFormularyPolicyGenericDrug.RelationTable = null;
      this.findtextFormularyPolicyGenericDrug.Required = true;
      this.findtextFormularyPolicyGenericDrug.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyPolicyGenericDrug.TabIndex = 6;
      // 
      // findtextFormularyPolicyBrandReimburse
      // 
      this.findtextFormularyPolicyBrandReimburse.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyPolicyBrandReimburse.ColumnName = "FormularyPolicyBrandReimburseUid";
      this.findtextFormularyPolicyBrandReimburse.ControlContextKey = "FormularyPolicyBrandReimburseUid";
      this.findtextFormularyPolicyBrandReimburse.DisplayOrderColumn = null;
      this.findtextFormularyPolicyBrandReimburse.FindTableName = "ListFormularyPolicyBrandReimburse";
      this.findtextFormularyPolicyBrandReimburse.Label = this.labelFormularyPolicyBrandReimburse;
      this.findtextFormularyPolicyBrandReimburse.Location = new System.Drawing.Point(175, 243);
      this.findtextFormularyPolicyBrandReimburse.Name = "findtextFormularyPolicyBrandReimburse";
      this.findtextFormularyPolicyBrandReimburse.NameColumnName = "FormularyPolicyBrandReimburse.Name";
      this.findtextFormularyPolicyBrandReimburse.RelationStoredProcedure = null;
      this.findtextFormularyPolicyBrandReimburse.RelationTable = null;
      this.findtextFormularyPolicyBrandReimburse.Required = true;
      this.findtextFormularyPolicyBrandReimburse.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyPolicyBrandReimburse.TabIndex = 7;
      // 
      // findtextFormularyPolicyBrandInterchg
      // 
      this.findtextFormularyPolicyBrandInterchg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyPolicyBrandInterchg.ColumnName = "FormularyPolicyBrandInterchgUid";
      this.findtextFormularyPolicyBrandInterchg.ControlContextKey = "FormularyPolicyBrandInterchgUid";
      this.findtextFormularyPolicyBrandInterchg.DisplayOrderColumn = null;
      this.findtextFormularyPolicyBrandInterchg.FindTableName = "ListFormularyPolicyBrandInterchg";
      this.findtextFormularyPolicyBrandInterchg.Label = this.labelFormularyPolicyBrandInterchg;
      this.findtextFormularyPolicyBrandInterchg.Location = new System.Drawing.Point(175, 278);
      this.findtextFormularyPolicyBrandInterchg.Name = "findtextFormularyPolicyBrandInterchg";
      this.findtextFormularyPolicyBrandInterchg.NameColumnName = "FormularyPolicyBrandInterchg.Name";
      this.findtextFormularyPolicyBrandInterchg.RelationStoredProcedure = null;
      this.findtextFormularyPolicyBrandInterchg.RelationTable = null;
      this.findtextFormularyPolicyBrandInterchg.Required = true;
      this.findtextFormularyPolicyBrandInterchg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyPolicyBrandInterchg.TabIndex = 8;
      // 
      // findtextFormularyOTCCvrg
      // 
      this.findtextFormularyOTCCvrg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyOTCCvrg.ColumnName = "FormularyOTCCvrgUid";
      this.findtextFormularyOTCCvrg.ControlContextKey = "FormularyOTCCvrgUid";
      this.findtextFormularyOTCCvrg.DisplayOrderColumn = null;
      this.findtextFormularyOTCCvrg.FindTableName = "ListFormularyOTCCvrg";
      this.findtextFormularyOTCCvrg.Label = this.labelFormularyOTCCvrg;
      this.findtextFormularyOTCCvrg.Location = new System.Drawing.Point(175, 313);
      this.findtextFormularyOTCCvrg.Name = "findtextFormularyOTCCvrg";
      this.findtextFormularyOTCCvrg.NameColumnName = "FormularyOTCCvrg.Name";
      this.findtextFormularyOTCCvrg.RelationStoredProcedure = null;
      this.findtextFormularyOTCCvrg.RelationTable = null;
      this.findtextFormularyOTCCvrg.Required = true;
      this.findtextFormularyOTCCvrg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyOTCCvrg.TabIndex = 9;
      // 
      // findtextFormularyOCCvrg
      // 
      this.findtextFormularyOCCvrg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyOCCvrg.ColumnName = "FormularyOCCvrgUid";
      this.findtextFormularyOCCvrg.ControlContextKey = "FormularyOCCvrgUid";
      this.findtextFormularyOCCvrg.DisplayOrderColumn = null;
      this.findtextFormularyOCCvrg.FindTableName = "ListFormularyOCCvrg";
      this.findtextFormularyOCCvrg.Label = this.labelFormularyOCCvrg;
      this.findtextFormularyOCCvrg.Location = new System.Drawing.Point(532, 138);
      this.findtextFormularyOCCvrg.Name = "findtextFormularyOCCvrg";
      this.findtextFormularyOCCvrg.NameColumnName = "FormularyOCCvrg.Name";
      this.findtextFormularyOCCvrg.RelationStoredProcedure = null;
      this.findtextFormularyOCCvrg.RelationTable = null;
      this.findtextFormularyOCCvrg.Required = true;
      this.findtextFormularyOCCvrg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyOCCvrg.TabIndex = 11;
      // 
      // findtextFormularyInjectDrugCvrg
      // 
      this.findtextFormularyInjectDrugCvrg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyInjectDrugCvrg.ColumnName = "FormularyInjectDrugCvrgUid";
      this.findtextFormularyInjectDrugCvrg.ControlContextKey = "FormularyInjectDrugCvrgUid";
      this.findtextFormularyInjectDrugCvrg.DisplayOrderColumn = null;
      this.findtextFormularyInjectDrugCvrg.FindTableName = "ListFormularyInjectDrugCvrg";
      this.findtextFormularyInjectDrugCvrg.Label = this.labelFormularyInjectDrugCvrg;
      this.findtextFormularyInjectDrugCvrg.Location = new System.Drawing.Point(532, 173);
      this.findtextFormularyInjectDrugCvrg.Name = "findtextFormularyInjectDrugCvrg";
      this.findtextFormularyInjectDrugCvrg.NameColumnName = "FormularyInjectDrugCvrg.Name";
      this.findtextFormularyInjectDrugCvrg.RelationStoredProcedure = null;
      this.findtextFormularyInjectDrugCvrg.RelationTable = null;
      this.findtextFormularyInjectDrugCvrg.Required = true;
      this.findtextFormularyInjectDrugCvrg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyInjectDrugCvrg.TabIndex = 12;
      // 
      // findtextFormularyXprmntlDrugCvrg
      // 
      this.findtextFormularyXprmntlDrugCvrg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyXprmntlDrugCvrg.ColumnName = "FormularyXprmntlDrugCvrgUid";
      this.findtextFormularyXprmntlDrugCvrg.ControlContextKey = "FormularyXprmntlDrugCvrgUid";
      this.findtextFormularyXprmntlDrugCvrg.DisplayOrderColumn = null;
      this.findtextFormularyXprmntlDrugCvrg.FindTableName = "ListFormularyXprmntlDrugCvrg";
      this.findtextFormularyXprmntlDrugCvrg.Label = this.labelFormularyXprmntlDrugCvrg;
      this.findtextFormularyXprmntlDrugCvrg.Location = new System.Drawing.Point(532, 208);
      this.findtextFormularyXprmntlDrugCvrg.Name = "findtextFormularyXprmntlDrugCvrg";
      this.findtextFormularyXprmntlDrugCvrg.NameColumnName = "FormularyXprmntlDrugCvrg.Name";
      this.findtextFormularyXprmntlDrugCvrg.RelationStoredProcedure = null;
      this.findtextFormularyXprmntlDrugCvrg.RelationTable = null;
      this.findtextFormularyXprmntlDrugCvrg.Required = true;
      this.findtextFormularyXprmntlDrugCvrg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyXprmntlDrugCvrg.TabIndex = 13;
      // 
      // findtextFormularyNewApprDrugCvrg
      // 
      this.findtextFormularyNewApprDrugCvrg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyNewApprDrugCvrg.ColumnName = "FormularyNewApprDrugCvrgUid";
      this.findtextFormularyNewApprDrugCvrg.ControlContextKey = "FormularyNewApprDrugCvrgUid";
      this.findtextFormularyNewApprDrugCvrg.DisplayOrderColumn = null;
      this.findtextFormularyNewApprDrugCvrg.FindTableName = "ListFormularyNewApprDrugCvrg";
      this.findtextFormularyNewApprDrugCvrg.Label = this.labelFormularyNewApprDrugCvrg;
      this.findtextFormularyNewApprDrugCvrg.Location = new System.Drawing.Point(532, 243);
      this.findtextFormularyNewApprDrugCvrg.Name = "findtextFormularyNewApprDrugCvrg";
      this.findtextFormularyNewApprDrugCvrg.NameColumnName = "FormularyNewApprDrugCvrg.Name";
      this.findtextFormularyNewApprDrugCvrg.RelationStoredProcedure = null;
      this.findtextFormularyNewApprDrugCvrg.RelationTable = null;
      this.findtextFormularyNewApprDrugCvrg.Required = true;
      this.findtextFormularyNewApprDrugCvrg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyNewApprDrugCvrg.TabIndex = 14;
      // 
      // findtextFormularySmokeCessCvrg
      // 
      this.findtextFormularySmokeCessCvrg.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularySmokeCessCvrg.ColumnName = "FormularySmokeCessCvrgUid";
      this.findtextFormularySmokeCessCvrg.ControlContextKey = "FormularySmokeCessCvrgUid";
      this.findtextFormularySmokeCessCvrg.DisplayOrderColumn = null;
      this.findtextFormularySmokeCessCvrg.FindTableName = "ListFormularySmokeCessCvrg";
      this.findtextFormularySmokeCessCvrg.Label = this.labelFormularySmokeCessCvrg;
      this.findtextFormularySmokeCessCvrg.Location = new System.Drawing.Point(532, 278);
      this.findtextFormularySmokeCessCvrg.Name = "findtextFormularySmokeCessCvrg";
      this.findtextFormularySmokeCessCvrg.NameColumnName = "FormularySmokeCessCvrg.Name";
      this.findtextFormularySmokeCessCvrg.RelationStoredProcedure = null;
      this.findtextFormularySmokeCessCvrg.RelationTable = null;
      this.findtextFormularySmokeCessCvrg.Required = true;
      this.findtextFormularySmokeCessCvrg.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularySmokeCessCvrg.TabIndex = 15;
      // 
      // findtextFormularyTier
      // 
      this.findtextFormularyTier.BackColor = System.Drawing.SystemColors.Control;
      this.findtextFormularyTier.ColumnName = "FormularyTierUid";
      this.findtextFormularyTier.ControlContextKey = "FormularyTierUid";
      this.findtextFormularyTier.DisplayOrderColumn = null;
      this.findtextFormularyTier.FindTableName = "ListFormularyTier";
      this.findtextFormularyTier.Label = this.labelFormularyTier;
      this.findtextFormularyTier.Location = new System.Drawing.Point(532, 103);
      this.findtextFormularyTier.Name = "findtextFormularyTier";
      this.findtextFormularyTier.NameColumnName = "FormularyTier.Name";
      this.findtextFormularyTier.RelationStoredProcedure = null;
      this.findtextFormularyTier.RelationTable = null;
      this.findtextFormularyTier.Required = true;
      this.findtextFormularyTier.Size = new System.Drawing.Size(165, 24);
      this.findtextFormularyTier.TabIndex = 10;
      // 
      // labelAddress
      // 
      this.labelAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelAddress.Location = new System.Drawing.Point(6, 344);
      this.labelAddress.Name = "labelAddress";
      this.labelAddress.Size = new System.Drawing.Size(163, 20);
      this.labelAddress.TabIndex = 0;
      this.labelAddress.Text = "Address";
      this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelPhoneNumber
      // 
      this.labelPhoneNumber.Location = new System.Drawing.Point(469, 359);
      this.labelPhoneNumber.Name = "labelPhoneNumber";
      this.labelPhoneNumber.Size = new System.Drawing.Size(100, 16);
      this.labelPhoneNumber.TabIndex = 0;
      this.labelPhoneNumber.Text = "Phone Number";
      this.labelPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textPhone
      // 
      this.textPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textPhone.ColumnName = "PhoneNumber";
      this.textPhone.ControlContextKey = "PhoneNumber";
      this.textPhone.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Phone;
      this.textPhone.Label = this.labelPhoneNumber;
      this.textPhone.Location = new System.Drawing.Point(575, 355);
      this.textPhone.Mask = null;
      this.textPhone.MaxLength = 22;
      this.textPhone.Name = "textPhone";
      this.textPhone.OnEnterValue = null;
      this.textPhone.Size = new System.Drawing.Size(122, 20);
      this.textPhone.TabIndex = 22;
      // 
      // findFormularyIdentifier
      // 
      this.findFormularyIdentifier.BackColor = System.Drawing.SystemColors.Control;
      this.findFormularyIdentifier.ColumnName = "FormularyIdentifierUid";
      this.findFormularyIdentifier.ControlContextKey = "FormularyIdentifierUid";
      this.findFormularyIdentifier.DisplayOrderColumn = null;
      this.findFormularyIdentifier.FindTableName = "ListFormularyIdentifier";
      this.findFormularyIdentifier.Label = this.labelFormularyIdentifier;
      this.findFormularyIdentifier.Location = new System.Drawing.Point(175, 71);
      this.findFormularyIdentifier.Name = "findFormularyIdentifier";
      this.findFormularyIdentifier.RelationStoredProcedure = null;
      this.findFormularyIdentifier.RelationTable = null;
      this.findFormularyIdentifier.Required = true;
      this.findFormularyIdentifier.Size = new System.Drawing.Size(226, 20);
      this.findFormularyIdentifier.TabIndex = 3;
      // 
      // labelFormularyIdentifier
      // 
      this.labelFormularyIdentifier.Location = new System.Drawing.Point(9, 71);
      this.labelFormularyIdentifier.Name = "labelFormularyIdentifier";
      this.labelFormularyIdentifier.Size = new System.Drawing.Size(115, 20);
      this.labelFormularyIdentifier.TabIndex = 5;
      this.labelFormularyIdentifier.Text = "Formulary Identifier";
      this.labelFormularyIdentifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // controlAddress1
      // 
      this.controlAddress1.Location = new System.Drawing.Point(60, 358);
      this.controlAddress1.Name = "controlAddress1";
      this.controlAddress1.PhoneNumberTextBox = this.textPhone;
      this.controlAddress1.Size = new System.Drawing.Size(280, 144);
      this.controlAddress1.TabIndex = 26;
      // 
      // ControlFormularyOrg
      // 
      this.Controls.Add(this.controlAddress1);
      this.Controls.Add(this.findFormularyIdentifier);
      this.Controls.Add(this.labelFormularyIdentifier);
      this.Controls.Add(this.textPhone);
      this.Controls.Add(this.checkBoxUserDefined);
      this.Controls.Add(this.checkboxInactive);
      this.Controls.Add(this.labelNotes);
      this.Controls.Add(this.textNotes);
      this.Controls.Add(this.labelName);
      this.Controls.Add(this.textName);
      this.Controls.Add(this.labelID);
      this.Controls.Add(this.textExternalID);
      this.Controls.Add(this.labelFormularyOrgTyp);
      this.Controls.Add(this.labelFormularyNonFormuCvrg);
      this.Controls.Add(this.labelFormularyPolicyUnListedDrug);
      this.Controls.Add(this.labelFormularyPolicyGenericDrug);
      this.Controls.Add(this.labelFormularyPolicyBrandReimburse);
      this.Controls.Add(this.labelFormularyPolicyBrandInterchg);
      this.Controls.Add(this.labelFormularyOTCCvrg);
      this.Controls.Add(this.labelFormularyOCCvrg);
      this.Controls.Add(this.labelFormularyInjectDrugCvrg);
      this.Controls.Add(this.labelFormularyXprmntlDrugCvrg);
      this.Controls.Add(this.labelFormularyNewApprDrugCvrg);
      this.Controls.Add(this.labelFormularySmokeCessCvrg);
      this.Controls.Add(this.labelFormularyTier);
      this.Controls.Add(this.findtextFormularyOrgTyp);
      this.Controls.Add(this.findtextFormularyNonFormuCvrg);
      this.Controls.Add(this.findtextFormularyPolicyUnListedDrug);
      this.Controls.Add(this.findtextFormularyPolicyGenericDrug);
      this.Controls.Add(this.findtextFormularyPolicyBrandReimburse);
      this.Controls.Add(this.findtextFormularyPolicyBrandInterchg);
      this.Controls.Add(this.findtextFormularyOTCCvrg);
      this.Controls.Add(this.findtextFormularyOCCvrg);
      this.Controls.Add(this.findtextFormularyInjectDrugCvrg);
      this.Controls.Add(this.findtextFormularyXprmntlDrugCvrg);
      this.Controls.Add(this.findtextFormularyNewApprDrugCvrg);
      this.Controls.Add(this.findtextFormularySmokeCessCvrg);
      this.Controls.Add(this.findtextFormularyTier);
      this.Controls.Add(this.labelAddress);
      this.Controls.Add(this.labelPhoneNumber);
      this.Name = "ControlFormularyOrg";
      this.Size = new System.Drawing.Size(702, 564);
      ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyOrgTyp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyNonFormuCvrg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyUnListedDrug)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyGenericDrug)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyBrandReimburse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyPolicyBrandInterchg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyOTCCvrg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyOCCvrg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyInjectDrugCvrg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyXprmntlDrugCvrg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyNewApprDrugCvrg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularySmokeCessCvrg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findtextFormularyTier)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textPhone)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findFormularyIdentifier)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion

    private PrmTextBox textExternalID;
    private Label labelID;
    private PrmTextBox textName;
    private Label labelName;
    private PrmTextBox textNotes;
    private Label labelNotes;
    private PrmCheckBox checkboxInactive;
    private PrmLabel labelFormularyOrgTyp;
    private PrmLabel labelFormularyNonFormuCvrg;
    private PrmLabel labelFormularyPolicyUnListedDrug;
    private PrmLabel labelFormularyPolicyGenericDrug;
    private PrmLabel labelFormularyPolicyBrandReimburse;
    private PrmLabel labelFormularyPolicyBrandInterchg;
    private PrmLabel labelFormularyOTCCvrg;
    private PrmLabel labelFormularyOCCvrg;
    private PrmLabel labelFormularyInjectDrugCvrg;
    private PrmLabel labelFormularyXprmntlDrugCvrg;
    private PrmLabel labelFormularyNewApprDrugCvrg;
    private PrmLabel labelFormularySmokeCessCvrg;
    private PrmLabel labelFormularyTier;
    private FindTextControl findtextFormularyOrgTyp;
    private FindTextControl findtextFormularyNonFormuCvrg;
    private FindTextControl findtextFormularyPolicyUnListedDrug;
    private FindTextControl findtextFormularyPolicyGenericDrug;
    private FindTextControl findtextFormularyPolicyBrandReimburse;
    private FindTextControl findtextFormularyPolicyBrandInterchg;
    private FindTextControl findtextFormularyOTCCvrg;
    private FindTextControl findtextFormularyOCCvrg;
    private FindTextControl findtextFormularyInjectDrugCvrg;
    private FindTextControl findtextFormularyXprmntlDrugCvrg;
    private FindTextControl findtextFormularyNewApprDrugCvrg;
    private FindTextControl findtextFormularySmokeCessCvrg;
    private FindTextControl findtextFormularyTier;
    private PrmLabel labelAddress;
    private PrmLabel labelPhoneNumber;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Set only in LoadData, so it stays null until LoadData has run.
    /// </summary>
    private FormularyOrg formularyOrg;    
    private PrmTextBox textPhone;
    protected FindTextControl findFormularyIdentifier;
    protected PrmLabel labelFormularyIdentifier;

    #region Properties
    /// <summary>
    /// Returns the required Name box to the base class.
    /// </summary>
    public override PrmTextBox NameTextBox
    {
      get
      {
        return textName;
      }
    }

		/// <summary>
		/// It is linked to textPhone through PhoneNumberTextBox, so the address block and the phone
		/// field use the same box.
		/// </summary>
		private ControlAddress controlAddress1;
		private PrmCheckBox checkBoxUserDefined;

		/// <summary>
		/// Has no column binding; LoadData fills it by hand from formularyOrg.UserDefined.
		/// </summary>
		public override PrmCheckBox UserDefinedCheckBox
		{
    	get
    	{
    		return checkBoxUserDefined;
    	}
		}
		
    #endregion Properties

    #region Methods

    #region Base Class Overrides
    public override void LoadData()
    {
      base.LoadData();

      // The cast throws InvalidCastException when DataObject.GO is not a FormularyOrg.
      formularyOrg = (FormularyOrg)DataObject.GO;

      // A database null is treated as user-defined. The value 1 is written back into the object,
      // so the change can reach the stored record.
      if (DataObject.GO.IsDBNullValue("UserDefined"))
      {
        formularyOrg.UserDefined = 1;
      }

      checkBoxUserDefined.Checked = formularyOrg.UserDefined == 1;

      // The flag is shown read-only every time data loads, whatever its value.
      checkBoxUserDefined.Enabled = false;

			// Any value other than 1, such as 0, locks the lookups, name, address and phone. ID,
			// Notes and Inactive stay editable.
			if(formularyOrg.UserDefined != 1)
      {
        findFormularyIdentifier.Enabled = false;

        findtextFormularyInjectDrugCvrg.Enabled = false;

        findtextFormularyNewApprDrugCvrg.Enabled = false;

        findtextFormularyNonFormuCvrg.Enabled = false;

        findtextFormularyOCCvrg.Enabled = false;

        findtextFormularyOrgTyp.Enabled = false;

        findtextFormularyOTCCvrg.Enabled = false;

        findtextFormularyPolicyBrandInterchg.Enabled = false;

        findtextFormularyPolicyBrandReimburse.Enabled = false;

        findtextFormularyPolicyGenericDrug.Enabled = false;
        
        findtextFormularyPolicyUnListedDrug.Enabled = false;

        findtextFormularySmokeCessCvrg.Enabled = false;

        findtextFormularyTier.Enabled = false;

        findtextFormularyXprmntlDrugCvrg.Enabled = false;

        textName.Enabled = false;
        controlAddress1.Enabled = false;
        textPhone.Enabled = false;
      }
    }
    #endregion Base Class Overrides

    #endregion Methods

	}
}
