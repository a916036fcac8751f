/*
 * Edits the single global collections setup record in a Windows Forms user control. Most fields
 * are bound by column name in InitializeComponent. The override-procedure checkbox and the two
 * liability radio buttons are not bound, so InitDOControl keeps the record in
 * _collectionStatusGlobal and sets them from it. Loading and both radio handlers all go through
 * one method that sets the radios and text boxes together and writes the flag back only when it
 * changes. The validate button makes the user save any pending edits, then shows the record's tree
 * errors. InitDOControl must run before either radio handler fires.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Neo.Framework;
using FarPoint.Win.Spread;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Collections
{
    /// <summary>
    /// Editor for the single global collections setup record; the controls bind to its columns by
    /// ColumnName.
    /// </summary>
    public class ControlEditCollectionGlobal : PrmDOFormEditControl
    {
        #region variables
        /// <summary>
        /// Assigned only by InitDOControl. The radio-state method dereferences it without a null
        /// check, so it relies on this having been set.
        /// </summary>
        private CollectionStatusGlobal _collectionStatusGlobal;

        #endregion
        public ControlEditCollectionGlobal()
        {
            InitializeComponent();
        }

        #region PrmUserControl Overrides

        /// <summary>
        /// This record has no user-defined flag, so no checkbox is offered to the base class.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// This record has no name field, so no name textbox is offered to the base class.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Calls the base first, then sets the controls that have no ColumnName from the record.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The data object must wrap a CollectionStatusGlobal; any other type throws here.
            _collectionStatusGlobal = (CollectionStatusGlobal)dataObject.GO;
            // The checkbox is not bound to a column: its state comes from whether an override
            // procedure is set.
            ckEnableOverrideProcedure.Checked           = _collectionStatusGlobal.OverrideProcedure != null;
            // The lookup is editable only while the box is checked, so an unchecked box can never
            // sit next to a typed-in procedure.
            findtextOverrideProcedure.Enabled           = ckEnableOverrideProcedure.Checked;
            // A null flag shows the by-days option, the same as false. Because the stored value
            // already equals the argument, loading never marks the record modified.
            PatientLibilityCriteriaSupportsStatementCountMethod(_collectionStatusGlobal.UseStatementCountSinceLastPaymentNull);

        }

#endregion

        /// <summary>
        /// Checking the box only enables the lookup. The user still has to pick a procedure before
        /// anything is stored.
        /// </summary>
        private void ckEnableOverrideProcedure_CheckedChanged(object sender, System.EventArgs e)
        {
			if(!ckEnableOverrideProcedure.Checked) 
			{
				// Clearing the lookup leaves the override procedure empty, so the next load shows
				// the box unchecked.
				findtextOverrideProcedure.Clear(true);
			}
            // Runs in both directions, so the lookup's enabled state always follows the box.
            findtextOverrideProcedure.Enabled = ckEnableOverrideProcedure.Checked;
		
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // The record reached through DataObject.EO decides whether the save prompt appears.
            // Any RowState other than Unchanged, such as Added or Modified, triggers it.
            CollectionStatusGlobal collectionStatusGlobal = (CollectionStatusGlobal)this.DataObject.EO;
            // Any pending edit must be saved first, since the tree errors are computed from the
            // saved setup.
            if (collectionStatusGlobal.RowState != DataRowState.Unchanged)
            {
                // Yes is the default button and saves, then validation continues. No returns
                // without validating.
                DialogResult validateMessage = MessageBox.Show("Record must be saved before validating.  Do you wish to continue?", "Save Before Validation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (validateMessage == DialogResult.Yes)
                {
                    // After saving, validation runs on the saved record.
                    this.Context.SaveChanges(true);
                }
                else
                {
                    return;
                }
            }
            // Stays null until InitDOControl has run.
            if (_collectionStatusGlobal != null)
            {
                // The text is shown exactly as the record returns it.
                string errorString = _collectionStatusGlobal.CollectionsStatusTreeErrors;
                // An empty string means the setup has no errors.
                if (errorString != string.Empty)
                {
                    MessageBox.Show(errorString,"Validate Collections Setup");
                }
                else
                {
                    MessageBox.Show("No errors found", "Validate Collections Setup");
                }

            }
        }
        /// <summary>
        /// Sets both radio buttons and their text boxes to match the chosen method. Setting Checked
        /// raises CheckedChanged, which calls back here with the same value. That loop ends because
        /// assigning an unchanged Checked raises no event.
        /// </summary>
        private void PatientLibilityCriteriaSupportsStatementCountMethod(bool? CriteriaTypeSupportsStatemenCountMethod)
        {
            // Only true selects the statement-count option. False and null both take the else
            // branch. For example, with null the by-days radio is checked, the days box is enabled
            // and both statement-count boxes are disabled.
            if (CriteriaTypeSupportsStatemenCountMethod ==true)
            {
                // The two text boxes under this radio are enabled or disabled together, always the
                // opposite of the single by-days box.
                prmRadioButtonLibilityByStatementCount.Checked = true;
                prmTextBoxNumberOfStatements.Enabled = true;
                prmTextBoxNumberOfDays.Enabled = true;
                prmRadioButtonPatientLibilityByDays.Checked = false;
                prmTextBoxPatientLiabilityDays.Enabled = false;
            }
            else
            {
                prmRadioButtonLibilityByStatementCount.Checked = false;
                prmTextBoxNumberOfStatements.Enabled = false;
                prmTextBoxNumberOfDays.Enabled = false;
                prmRadioButtonPatientLibilityByDays.Checked = true;
                prmTextBoxPatientLiabilityDays.Enabled = true;
            }
            // Only a real change to the stored flag marks the record modified. Repeated calls with
            // the same value leave it unchanged.
            if(_collectionStatusGlobal.UseStatementCountSinceLastPaymentNull != CriteriaTypeSupportsStatemenCountMethod)
            {
                // When the user picks the other option, the first call that reaches here stores
                // the new value and sets Modified. Any re-entrant call raised by the Checked
                // assignments above then finds the values equal and does nothing.
                _collectionStatusGlobal.UseStatementCountSinceLastPaymentNull = CriteriaTypeSupportsStatemenCountMethod;
                this.Modified = true;
            }
        }

        private void prmRadioButtonPatientLibilityByDays_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a radio also raises CheckedChanged, so only the newly checked button
            // acts.
            if (prmRadioButtonPatientLibilityByDays.Checked)
            {
                PatientLibilityCriteriaSupportsStatementCountMethod(false);
            }
        }

        /// <summary>
        /// Mirrors the by-days handler: only the newly checked radio passes its choice on, here as
        /// true.
        /// </summary>
        private void prmRadioButtonLibilityByStatementCount_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonLibilityByStatementCount.Checked)
            {
                PatientLibilityCriteriaSupportsStatementCountMethod(true);
            }
        }

        /// <summary>
        /// The group boxes and the validate button are constructed with the components container,
        /// so disposing it releases them before the base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds and places the controls. On each bound control, ColumnName and ControlContextKey
        /// name the same record column, and FindTableName names the lookup's source table. The
        /// by-days radio's Checked is set before its CheckedChanged handler is attached, so
        /// construction never calls the radio-state method while _collectionStatusGlobal is still
        /// null.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextInitialStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findtextOverrideProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.grpFeeDefaults = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findtextBatchUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel11 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxBatchPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel10 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel8 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextDefaultFeeProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControl3 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControl2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.ckEnableOverrideProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.btnValidate = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBoxStatementCount = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTextBoxNumberOfDays = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxNumberOfStatements = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelNumberOfStatements = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonLibilityByStatementCount = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTextBoxPatientLiabilityDays = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel12 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonPatientLibilityByDays = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmTextBoxGlobalSufficentPercentage = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel9 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInitialStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextOverrideProcedure)).BeginInit();
            this.grpFeeDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findtextBatchUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxBatchPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextDefaultFeeProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl2)).BeginInit();
            this.prmGroupBoxStatementCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNumberOfDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNumberOfStatements)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPatientLiabilityDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxGlobalSufficentPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabel1
            // 
            this.prmLabel1.Location = new System.Drawing.Point(62, 13);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(98, 20);
            this.prmLabel1.TabIndex = 14;
            this.prmLabel1.Text = "Initial Status";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextInitialStatus
            // 
            this.findtextInitialStatus.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInitialStatus.ColumnName = "InitialCollectionStatusUid";
            this.findtextInitialStatus.ControlContextKey = "InitialCollectionStatusUid";
            this.findtextInitialStatus.DisplayOrderColumn = null;
            this.findtextInitialStatus.FindTableName = "ListCollectionStatus";
            this.findtextInitialStatus.Location = new System.Drawing.Point(194, 13);
            this.findtextInitialStatus.Name = "findtextInitialStatus";
            this.findtextInitialStatus.SaveWhenModified = true;
            this.findtextInitialStatus.Size = new System.Drawing.Size(186, 20);
            this.findtextInitialStatus.TabIndex = 1;
            this.findtextInitialStatus.ToolTipText = "";
            // 
            // findtextOverrideProcedure
            // 
            this.findtextOverrideProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findtextOverrideProcedure.ColumnName = "OverrideProcedureUid";
            this.findtextOverrideProcedure.ControlContextKey = "OverrideProcedureUid";
            this.findtextOverrideProcedure.DisplayOrderColumn = null;
            this.findtextOverrideProcedure.FindTableName = "ListProcedure";
            this.findtextOverrideProcedure.Location = new System.Drawing.Point(217, 234);
            this.findtextOverrideProcedure.Name = "findtextOverrideProcedure";
            this.findtextOverrideProcedure.NameColumnName = "OverrideProcedure.ShortDescription";
            this.findtextOverrideProcedure.SaveWhenModified = true;
            this.findtextOverrideProcedure.Size = new System.Drawing.Size(186, 20);
            this.findtextOverrideProcedure.TabIndex = 11;
            this.findtextOverrideProcedure.ToolTipText = "";
            // 
            // grpFeeDefaults
            // 
            this.grpFeeDefaults.Controls.Add(this.findtextBatchUser);
            this.grpFeeDefaults.Controls.Add(this.prmLabel11);
            this.grpFeeDefaults.Controls.Add(this.textboxBatchPrefix);
            this.grpFeeDefaults.Controls.Add(this.prmLabel10);
            this.grpFeeDefaults.Controls.Add(this.findTextControl1);
            this.grpFeeDefaults.Controls.Add(this.prmLabel8);
            this.grpFeeDefaults.Controls.Add(this.prmLabel3);
            this.grpFeeDefaults.Controls.Add(this.prmLabel7);
            this.grpFeeDefaults.Controls.Add(this.findtextDefaultFeeProcedure);
            this.grpFeeDefaults.Controls.Add(this.findTextControl3);
            this.grpFeeDefaults.Controls.Add(this.prmLabel6);
            this.grpFeeDefaults.Controls.Add(this.findTextControl2);
            this.grpFeeDefaults.Location = new System.Drawing.Point(15, 263);
            this.grpFeeDefaults.Name = "grpFeeDefaults";
            this.grpFeeDefaults.Size = new System.Drawing.Size(405, 190);
            this.grpFeeDefaults.TabIndex = 12;
            this.grpFeeDefaults.TabStop = false;
            this.grpFeeDefaults.Text = "Fee Defaults";
            // 
            // findtextBatchUser
            // 
            this.findtextBatchUser.BackColor = System.Drawing.SystemColors.Control;
            this.findtextBatchUser.ColumnName = "FeeBatchOwnerUid";
            this.findtextBatchUser.ControlContextKey = "FeeBatchOwnerUid";
            this.findtextBatchUser.DisplayOrderColumn = null;
            this.findtextBatchUser.FindTableName = "ViewFindUser";
            this.findtextBatchUser.Location = new System.Drawing.Point(202, 151);
            this.findtextBatchUser.Name = "findtextBatchUser";
            this.findtextBatchUser.SaveWhenModified = true;
            this.findtextBatchUser.Size = new System.Drawing.Size(186, 20);
            this.findtextBatchUser.TabIndex = 18;
            this.findtextBatchUser.ToolTipText = "";
            // 
            // prmLabel11
            // 
            this.prmLabel11.Location = new System.Drawing.Point(47, 125);
            this.prmLabel11.Name = "prmLabel11";
            this.prmLabel11.Size = new System.Drawing.Size(104, 20);
            this.prmLabel11.TabIndex = 47;
            this.prmLabel11.Text = "Batch Prefix";
            this.prmLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxBatchPrefix
            // 
            this.textboxBatchPrefix.ColumnName = "FeeNamingPrefix";
            this.textboxBatchPrefix.ControlContextKey = "FeeNamingPrefix";
            this.textboxBatchPrefix.Location = new System.Drawing.Point(202, 125);
            this.textboxBatchPrefix.Name = "textboxBatchPrefix";
            this.textboxBatchPrefix.SaveWhenModified = true;
            this.textboxBatchPrefix.Size = new System.Drawing.Size(163, 20);
            this.textboxBatchPrefix.TabIndex = 17;
            // 
            // prmLabel10
            // 
            this.prmLabel10.Location = new System.Drawing.Point(47, 151);
            this.prmLabel10.Name = "prmLabel10";
            this.prmLabel10.Size = new System.Drawing.Size(104, 20);
            this.prmLabel10.TabIndex = 45;
            this.prmLabel10.Text = "Batch User";
            this.prmLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControl1
            // 
            this.findTextControl1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControl1.ColumnName = "FeeDefaultProviderUid";
            this.findTextControl1.ControlContextKey = "FeeDefaultProviderUid";
            this.findTextControl1.DisplayOrderColumn = null;
            this.findTextControl1.FindTableName = "ViewProvider";
            this.findTextControl1.Location = new System.Drawing.Point(202, 47);
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.SaveWhenModified = true;
            this.findTextControl1.Size = new System.Drawing.Size(186, 20);
            this.findTextControl1.TabIndex = 14;
            this.findTextControl1.ToolTipText = "";
            // 
            // prmLabel8
            // 
            this.prmLabel8.Location = new System.Drawing.Point(47, 99);
            this.prmLabel8.Name = "prmLabel8";
            this.prmLabel8.Size = new System.Drawing.Size(104, 20);
            this.prmLabel8.TabIndex = 44;
            this.prmLabel8.Text = "Service Site";
            this.prmLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.Location = new System.Drawing.Point(47, 21);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(104, 20);
            this.prmLabel3.TabIndex = 37;
            this.prmLabel3.Text = "Procedure";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel7
            // 
            this.prmLabel7.Location = new System.Drawing.Point(47, 73);
            this.prmLabel7.Name = "prmLabel7";
            this.prmLabel7.Size = new System.Drawing.Size(104, 20);
            this.prmLabel7.TabIndex = 43;
            this.prmLabel7.Text = "Financial Center";
            this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextDefaultFeeProcedure
            // 
            this.findtextDefaultFeeProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findtextDefaultFeeProcedure.ColumnName = "FeeDefaultProcedureUid";
            this.findtextDefaultFeeProcedure.ControlContextKey = "FeeDefaultProcedureUid";
            this.findtextDefaultFeeProcedure.DisplayOrderColumn = null;
            this.findtextDefaultFeeProcedure.FindTableName = "ListProcedure";
            this.findtextDefaultFeeProcedure.Location = new System.Drawing.Point(202, 21);
            this.findtextDefaultFeeProcedure.Name = "findtextDefaultFeeProcedure";
            this.findtextDefaultFeeProcedure.NameColumnName = "FeeDefaultProcedure.ShortDescription";
            this.findtextDefaultFeeProcedure.SaveWhenModified = true;
            this.findtextDefaultFeeProcedure.Size = new System.Drawing.Size(186, 20);
            this.findtextDefaultFeeProcedure.TabIndex = 13;
            this.findtextDefaultFeeProcedure.ToolTipText = "";
            // 
            // findTextControl3
            // 
            this.findTextControl3.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControl3.ColumnName = "FeeDefaultServiceSiteUid";
            this.findTextControl3.ControlContextKey = "FeeDefaultServiceSiteUid";
            this.findTextControl3.DisplayOrderColumn = null;
            this.findTextControl3.FindTableName = "ListServiceSite";
            this.findTextControl3.Location = new System.Drawing.Point(202, 99);
            this.findTextControl3.Name = "findTextControl3";
            this.findTextControl3.SaveWhenModified = true;
            this.findTextControl3.Size = new System.Drawing.Size(186, 20);
            this.findTextControl3.TabIndex = 16;
            this.findTextControl3.ToolTipText = "";
            // 
            // prmLabel6
            // 
            this.prmLabel6.Location = new System.Drawing.Point(47, 47);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(104, 20);
            this.prmLabel6.TabIndex = 39;
            this.prmLabel6.Text = "Provider";
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControl2
            // 
            this.findTextControl2.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControl2.ColumnName = "FeeDefaultFinancialCenterUid";
            this.findTextControl2.ControlContextKey = "FeeDefaultFinancialCenterUid";
            this.findTextControl2.DisplayOrderColumn = null;
            this.findTextControl2.FindTableName = "FinancialCenter";
            this.findTextControl2.Location = new System.Drawing.Point(202, 73);
            this.findTextControl2.Name = "findTextControl2";
            this.findTextControl2.SaveWhenModified = true;
            this.findTextControl2.Size = new System.Drawing.Size(186, 20);
            this.findTextControl2.TabIndex = 15;
            this.findTextControl2.ToolTipText = "";
            // 
            // ckEnableOverrideProcedure
            // 
            this.ckEnableOverrideProcedure.Actions = null;
            this.ckEnableOverrideProcedure.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckEnableOverrideProcedure.Location = new System.Drawing.Point(217, 207);
            this.ckEnableOverrideProcedure.Name = "ckEnableOverrideProcedure";
            this.ckEnableOverrideProcedure.SaveWhenModified = true;
            this.ckEnableOverrideProcedure.Size = new System.Drawing.Size(186, 21);
            this.ckEnableOverrideProcedure.TabIndex = 10;
            this.ckEnableOverrideProcedure.Text = "Enable Override Procedure";
            this.ckEnableOverrideProcedure.UseVisualStyleBackColor = true;
            this.ckEnableOverrideProcedure.CheckedChanged += new System.EventHandler(this.ckEnableOverrideProcedure_CheckedChanged);
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new System.Drawing.Point(54, 208);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(83, 46);
            this.btnValidate.TabIndex = 9;
            this.btnValidate.Text = "Validate Setup";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // prmGroupBoxStatementCount
            // 
            this.prmGroupBoxStatementCount.Controls.Add(this.prmTextBoxNumberOfDays);
            this.prmGroupBoxStatementCount.Controls.Add(this.prmLabel2);
            this.prmGroupBoxStatementCount.Controls.Add(this.prmTextBoxNumberOfStatements);
            this.prmGroupBoxStatementCount.Controls.Add(this.prmLabelNumberOfStatements);
            this.prmGroupBoxStatementCount.Location = new System.Drawing.Point(39, 12);
            this.prmGroupBoxStatementCount.Name = "prmGroupBoxStatementCount";
            this.prmGroupBoxStatementCount.Size = new System.Drawing.Size(360, 67);
            this.prmGroupBoxStatementCount.TabIndex = 4;
            this.prmGroupBoxStatementCount.TabStop = false;
            // 
            // prmTextBoxNumberOfDays
            // 
            this.prmTextBoxNumberOfDays.ColumnName = "NumberOfDaysForResponseAfterLastStatmentDate";
            this.prmTextBoxNumberOfDays.ControlContextKey = "NumberOfDaysForResponseAfterLastStatmentDate";
            this.prmTextBoxNumberOfDays.Enabled = false;
            this.prmTextBoxNumberOfDays.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxNumberOfDays.Location = new System.Drawing.Point(304, 39);
            this.prmTextBoxNumberOfDays.Mask = null;
            this.prmTextBoxNumberOfDays.Name = "prmTextBoxNumberOfDays";
            this.prmTextBoxNumberOfDays.OnEnterValue = null;
            this.prmTextBoxNumberOfDays.SaveWhenModified = true;
            this.prmTextBoxNumberOfDays.Size = new System.Drawing.Size(45, 20);
            this.prmTextBoxNumberOfDays.TabIndex = 6;
            // 
            // prmLabel2
            // 
            this.prmLabel2.Location = new System.Drawing.Point(8, 39);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(290, 20);
            this.prmLabel2.TabIndex = 21;
            this.prmLabel2.Text = "Number of days to allow for response after last statement.";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNumberOfStatements
            // 
            this.prmTextBoxNumberOfStatements.ColumnName = "StatmentCountSinceLastPayment";
            this.prmTextBoxNumberOfStatements.ControlContextKey = "StatmentCountSinceLastPayment";
            this.prmTextBoxNumberOfStatements.Enabled = false;
            this.prmTextBoxNumberOfStatements.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxNumberOfStatements.Location = new System.Drawing.Point(304, 13);
            this.prmTextBoxNumberOfStatements.Mask = null;
            this.prmTextBoxNumberOfStatements.Name = "prmTextBoxNumberOfStatements";
            this.prmTextBoxNumberOfStatements.OnEnterValue = null;
            this.prmTextBoxNumberOfStatements.SaveWhenModified = true;
            this.prmTextBoxNumberOfStatements.Size = new System.Drawing.Size(45, 20);
            this.prmTextBoxNumberOfStatements.TabIndex = 5;
            // 
            // prmLabelNumberOfStatements
            // 
            this.prmLabelNumberOfStatements.Location = new System.Drawing.Point(8, 13);
            this.prmLabelNumberOfStatements.Name = "prmLabelNumberOfStatements";
            this.prmLabelNumberOfStatements.Size = new System.Drawing.Size(290, 20);
            this.prmLabelNumberOfStatements.TabIndex = 20;
            this.prmLabelNumberOfStatements.Text = "Number of statements to allow after last payment.";
            this.prmLabelNumberOfStatements.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonLibilityByStatementCount
            // 
            this.prmRadioButtonLibilityByStatementCount.Actions = null;
            this.prmRadioButtonLibilityByStatementCount.AutoSize = true;
            this.prmRadioButtonLibilityByStatementCount.AutoUseParentDataObject = false;
            this.prmRadioButtonLibilityByStatementCount.Location = new System.Drawing.Point(18, 39);
            this.prmRadioButtonLibilityByStatementCount.Name = "prmRadioButtonLibilityByStatementCount";
            this.prmRadioButtonLibilityByStatementCount.Size = new System.Drawing.Size(34, 18);
            this.prmRadioButtonLibilityByStatementCount.TabIndex = 3;
            this.prmRadioButtonLibilityByStatementCount.TabStop = true;
            this.prmRadioButtonLibilityByStatementCount.Text = " ";
            this.prmRadioButtonLibilityByStatementCount.UseVisualStyleBackColor = true;
            this.prmRadioButtonLibilityByStatementCount.CheckedChanged += new System.EventHandler(this.prmRadioButtonLibilityByStatementCount_CheckedChanged);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmGroupBoxStatementCount);
            this.prmGroupBox1.Controls.Add(this.prmGroupBox2);
            this.prmGroupBox1.Controls.Add(this.prmRadioButtonPatientLibilityByDays);
            this.prmGroupBox1.Controls.Add(this.prmRadioButtonLibilityByStatementCount);
            this.prmGroupBox1.Location = new System.Drawing.Point(15, 43);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(405, 131);
            this.prmGroupBox1.TabIndex = 2;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Options";
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.prmTextBoxPatientLiabilityDays);
            this.prmGroupBox2.Controls.Add(this.prmLabel12);
            this.prmGroupBox2.Location = new System.Drawing.Point(39, 81);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(360, 42);
            this.prmGroupBox2.TabIndex = 6;
            this.prmGroupBox2.TabStop = false;
            // 
            // prmTextBoxPatientLiabilityDays
            // 
            this.prmTextBoxPatientLiabilityDays.ColumnName = "PatientLiabilityDays";
            this.prmTextBoxPatientLiabilityDays.ControlContextKey = "PatientLiabilityDays";
            this.prmTextBoxPatientLiabilityDays.Location = new System.Drawing.Point(291, 13);
            this.prmTextBoxPatientLiabilityDays.Mask = null;
            this.prmTextBoxPatientLiabilityDays.Name = "prmTextBoxPatientLiabilityDays";
            this.prmTextBoxPatientLiabilityDays.OnEnterValue = null;
            this.prmTextBoxPatientLiabilityDays.SaveWhenModified = true;
            this.prmTextBoxPatientLiabilityDays.Size = new System.Drawing.Size(58, 20);
            this.prmTextBoxPatientLiabilityDays.TabIndex = 7;
            // 
            // prmLabel12
            // 
            this.prmLabel12.Location = new System.Drawing.Point(8, 13);
            this.prmLabel12.Name = "prmLabel12";
            this.prmLabel12.Size = new System.Drawing.Size(259, 20);
            this.prmLabel12.TabIndex = 19;
            this.prmLabel12.Text = "Patient Liability Days";
            this.prmLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonPatientLibilityByDays
            // 
            this.prmRadioButtonPatientLibilityByDays.Actions = null;
            this.prmRadioButtonPatientLibilityByDays.AutoSize = true;
            this.prmRadioButtonPatientLibilityByDays.AutoUseParentDataObject = false;
            this.prmRadioButtonPatientLibilityByDays.Checked = true;
            this.prmRadioButtonPatientLibilityByDays.Location = new System.Drawing.Point(18, 95);
            this.prmRadioButtonPatientLibilityByDays.Name = "prmRadioButtonPatientLibilityByDays";
            this.prmRadioButtonPatientLibilityByDays.Size = new System.Drawing.Size(34, 18);
            this.prmRadioButtonPatientLibilityByDays.TabIndex = 3;
            this.prmRadioButtonPatientLibilityByDays.TabStop = true;
            this.prmRadioButtonPatientLibilityByDays.Text = " ";
            this.prmRadioButtonPatientLibilityByDays.UseVisualStyleBackColor = true;
            this.prmRadioButtonPatientLibilityByDays.CheckedChanged += new System.EventHandler(this.prmRadioButtonPatientLibilityByDays_CheckedChanged);
            // 
            // prmTextBoxGlobalSufficentPercentage
            // 
            this.prmTextBoxGlobalSufficentPercentage.ColumnName = "GlobalSufficientPercentage";
            this.prmTextBoxGlobalSufficentPercentage.ControlContextKey = "GlobalSufficientPercentage";
            this.prmTextBoxGlobalSufficentPercentage.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.prmTextBoxGlobalSufficentPercentage.Location = new System.Drawing.Point(345, 180);
            this.prmTextBoxGlobalSufficentPercentage.Mask = null;
            this.prmTextBoxGlobalSufficentPercentage.Name = "prmTextBoxGlobalSufficentPercentage";
            this.prmTextBoxGlobalSufficentPercentage.OnEnterValue = null;
            this.prmTextBoxGlobalSufficentPercentage.SaveWhenModified = true;
            this.prmTextBoxGlobalSufficentPercentage.Size = new System.Drawing.Size(58, 20);
            this.prmTextBoxGlobalSufficentPercentage.TabIndex = 8;
            // 
            // prmLabel9
            // 
            this.prmLabel9.Location = new System.Drawing.Point(62, 180);
            this.prmLabel9.Name = "prmLabel9";
            this.prmLabel9.Size = new System.Drawing.Size(259, 20);
            this.prmLabel9.TabIndex = 17;
            this.prmLabel9.Text = "Global Sufficient Percentage";
            this.prmLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEditCollectionGlobal
            // 
            this.Controls.Add(this.ckEnableOverrideProcedure);
            this.Controls.Add(this.prmTextBoxGlobalSufficentPercentage);
            this.Controls.Add(this.prmLabel9);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.grpFeeDefaults);
            this.Controls.Add(this.findtextOverrideProcedure);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.findtextInitialStatus);
            this.Controls.Add(this.prmGroupBox1);
            this.Name = "ControlEditCollectionGlobal";
            this.Size = new System.Drawing.Size(438, 470);
            ((System.ComponentModel.ISupportInitialize)(this.findtextInitialStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextOverrideProcedure)).EndInit();
            this.grpFeeDefaults.ResumeLayout(false);
            this.grpFeeDefaults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findtextBatchUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxBatchPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextDefaultFeeProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl2)).EndInit();
            this.prmGroupBoxStatementCount.ResumeLayout(false);
            this.prmGroupBoxStatementCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNumberOfDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNumberOfStatements)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPatientLiabilityDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxGlobalSufficentPercentage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds the components passed to the group-box and button constructors. Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextInitialStatus;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextOverrideProcedure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox grpFeeDefaults;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextBatchUser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel11;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxBatchPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel10;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel8;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel7;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextDefaultFeeProcedure;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel6;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl2;
        /// <summary>
        /// Has no ColumnName. Its state is derived from the override procedure on load and drives
        /// the lookup's enabled state.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox ckEnableOverrideProcedure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnValidate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxStatementCount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxNumberOfStatements;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNumberOfStatements;
        /// <summary>
        /// Has no ColumnName and does not use the parent data object. Its state comes only from the
        /// stored flag through the radio-state method.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonLibilityByStatementCount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxNumberOfDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxPatientLiabilityDays;
        /// <summary>
        /// Bound to GlobalSufficientPercentage with simple numeric input formatting.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxGlobalSufficentPercentage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel9;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel12;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonPatientLibilityByDays;
    }
}
