/*
 * Edits a single link between a chief-complaint symptom and a CC system, stored as a
 * RelCCSystemSymptom, on top of ControlKdbBaseNew. The constructor fills base-class keys. LoadData
 * copies the record into the system, SNOMED and diagnosis finders and locks some fields. SaveData
 * can first copy the HPI categories of another symptom through ImportHpi, then writes the finder
 * values back and finishes with the base save. Picking a system runs a duplicate check, and the
 * import radio buttons switch the source-symptom finder on and off.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Contains UI logic for a end user interface.
    /// </summary>
    public class ControlKdbCCSymptom : ControlKdbBaseNew
    {
        #region Declarations
        /// <summary>
        /// Holds the two radio buttons and findCCSymptom. The import choice is read only when
        /// SaveData runs.
        /// </summary>
        private PrmGroupBox groupImportHpi;
        private PrmRadioButton radioImportHpi;
        private PrmRadioButton radioDoNotImportHpi;
        /// <summary>
        /// The source symptom whose HPI categories ImportHpi copies. It starts disabled and is
        /// enabled only while radioImportHpi is checked.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findCCSymptom;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findCCSystem;
        private PrmLabel labelCCSystem;
        private PrmTextBox textHidePreposition;
        private PrmLabel labelHidePreposition;
        private PrmTextBox textPreposition;
        private PrmLabel labelPreposition;
        private PrmCheckBox checkCCInactive;
        private FindTextControl findAgeGroup;
        /// <summary>
        /// Bound to DescriptionUid. Its Modified flag decides whether SaveData rewrites
        /// SnomedConceptID.
        /// </summary>
        private FindTextControl findSnomedConceptId;
        /// <summary>
        /// Only the first selected diagnosis is written to the record in SaveData.
        /// </summary>
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis findDiagnosis;
        private System.ComponentModel.IContainer components;
        #endregion
        #region Constructors

        /// <summary>
        /// ControlKdbCCSymptom - constructor
        /// </summary>
        public ControlKdbCCSymptom()
        {
            InitializeComponent();
            // Of these base-class fields, this file reads only securityId itself. The other values
            // are set here for the base class.
            this.groupItemRelation = "CCSymptom";
            this.clinicCenterRelation = "ClinicCenterCCSymptomRelCCSystemSymptom";
            this.providerRelation = "ProviderCCSymptomRelCCSystemSymptom";
            this.clinicCenterHideSP = "InsertCCSymptom";
            this.groupColumnName = "CCSystemUid";
            // This key is used in LoadData to decide which fields stay editable.
            this.securityId = "ccsystemsymptom";
        }
        #endregion

        #region Overridden base class methods
        // Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. On the finalizer path the
            // container is left alone and only the base runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupImportHpi = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findCCSymptom = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioImportHpi = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDoNotImportHpi = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findCCSystem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelCCSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPreposition = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textPreposition = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textHidePreposition = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelHidePreposition = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkCCInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findDiagnosis = new cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            this.groupImportHpi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSymptom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPreposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHidePreposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkInactive.Location = new System.Drawing.Point(10, 122);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(114, 122);
            // 
            // textName
            // 
            this.textName.Size = new System.Drawing.Size(383, 20);
            // 
            // textNotes
            // 
            this.textNotes.Size = new System.Drawing.Size(383, 51);
            // 
            // groupHide
            // 
            this.groupHide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHide.Controls.Add(this.textHidePreposition);
            this.groupHide.Controls.Add(this.labelHidePreposition);
            this.groupHide.Location = new System.Drawing.Point(7, 406);
            this.groupHide.Size = new System.Drawing.Size(447, 85);
            this.groupHide.Controls.SetChildIndex(this.buttonClear, 0);
            this.groupHide.Controls.SetChildIndex(this.textHideName, 0);
            this.groupHide.Controls.SetChildIndex(this.labelHideName, 0);
            this.groupHide.Controls.SetChildIndex(this.checkHide, 0);
            this.groupHide.Controls.SetChildIndex(this.labelHidePreposition, 0);
            this.groupHide.Controls.SetChildIndex(this.textHidePreposition, 0);
            // 
            // checkHide
            // 
            this.checkHide.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkHide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkHide.Location = new System.Drawing.Point(322, 23);
            // 
            // textHideName
            // 
            this.textHideName.Size = new System.Drawing.Size(240, 22);
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "CCSymptom";
            this.panelBase.ControlContextKey = "CCSymptom";
            this.panelBase.Size = new System.Drawing.Size(463, 149);
            // 
            // buttonClear
            // 
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClear.FlatAppearance.BorderSize = 0;
            this.buttonClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonClear.Location = new System.Drawing.Point(376, 19);
            // 
            // groupImportHpi
            // 
            this.groupImportHpi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupImportHpi.Controls.Add(this.findCCSymptom);
            this.groupImportHpi.Controls.Add(this.radioImportHpi);
            this.groupImportHpi.Controls.Add(this.radioDoNotImportHpi);
            this.groupImportHpi.Location = new System.Drawing.Point(7, 323);
            this.groupImportHpi.Name = "groupImportHpi";
            this.groupImportHpi.Size = new System.Drawing.Size(448, 77);
            this.groupImportHpi.TabIndex = 29;
            this.groupImportHpi.TabStop = false;
            this.groupImportHpi.Text = "Import HPI From";
            // 
            // findCCSymptom
            // 
            this.findCCSymptom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findCCSymptom.BackColor = System.Drawing.Color.White;
            this.findCCSymptom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCCSymptom.Enabled = false;
            this.findCCSymptom.FindTableName = "RelCCSystemSymptom";
            this.findCCSymptom.Location = new System.Drawing.Point(174, 46);
            this.findCCSymptom.Name = "findCCSymptom";
            this.findCCSymptom.Size = new System.Drawing.Size(259, 23);
            this.findCCSymptom.TabIndex = 3;
            this.findCCSymptom.ToolTipText = "";
            // 
            // radioImportHpi
            // 
            this.radioImportHpi.Actions = null;
            this.radioImportHpi.AutoSize = true;
            this.radioImportHpi.AutoUseParentDataObject = false;
            this.radioImportHpi.ColumnName = null;
            this.radioImportHpi.ColumnValue = null;
            this.radioImportHpi.ControlContextKey = null;
            this.radioImportHpi.Location = new System.Drawing.Point(17, 46);
            this.radioImportHpi.Name = "radioImportHpi";
            this.radioImportHpi.Size = new System.Drawing.Size(104, 18);
            this.radioImportHpi.TabIndex = 1;
            this.radioImportHpi.TabStop = true;
            this.radioImportHpi.Text = "Import HPI from";
            this.radioImportHpi.UseVisualStyleBackColor = true;
            this.radioImportHpi.CheckedChanged += new System.EventHandler(this.radioImportHpi_CheckedChanged);
            // 
            // radioDoNotImportHpi
            // 
            this.radioDoNotImportHpi.Actions = null;
            this.radioDoNotImportHpi.AutoSize = true;
            this.radioDoNotImportHpi.AutoUseParentDataObject = false;
            this.radioDoNotImportHpi.Checked = true;
            this.radioDoNotImportHpi.ColumnName = null;
            this.radioDoNotImportHpi.ColumnValue = null;
            this.radioDoNotImportHpi.ControlContextKey = null;
            this.radioDoNotImportHpi.Location = new System.Drawing.Point(17, 19);
            this.radioDoNotImportHpi.Name = "radioDoNotImportHpi";
            this.radioDoNotImportHpi.Size = new System.Drawing.Size(168, 18);
            this.radioDoNotImportHpi.TabIndex = 0;
            this.radioDoNotImportHpi.TabStop = true;
            this.radioDoNotImportHpi.Text = "Do not import any HPI on OK";
            this.radioDoNotImportHpi.UseVisualStyleBackColor = true;
            // 
            // findCCSystem
            // 
            this.findCCSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findCCSystem.BackColor = System.Drawing.Color.White;
            this.findCCSystem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCCSystem.FindTableName = "CCSystem";
            this.findCCSystem.Location = new System.Drawing.Point(147, 210);
            this.findCCSystem.Name = "findCCSystem";
            this.findCCSystem.Size = new System.Drawing.Size(308, 23);
            this.findCCSystem.TabIndex = 30;
            this.findCCSystem.ToolTipText = "";
            this.findCCSystem.SelectionChanged += new System.EventHandler(this.findCCSystem_SelectionChanged);
            // 
            // labelCCSystem
            // 
            this.labelCCSystem.AutoSize = true;
            this.labelCCSystem.Location = new System.Drawing.Point(4, 210);
            this.labelCCSystem.Name = "labelCCSystem";
            this.labelCCSystem.Size = new System.Drawing.Size(58, 13);
            this.labelCCSystem.TabIndex = 31;
            this.labelCCSystem.Text = "CC System";
            this.labelCCSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPreposition
            // 
            this.labelPreposition.AutoSize = true;
            this.labelPreposition.Location = new System.Drawing.Point(4, 180);
            this.labelPreposition.Name = "labelPreposition";
            this.labelPreposition.Size = new System.Drawing.Size(147, 13);
            this.labelPreposition.TabIndex = 28;
            this.labelPreposition.Text = "Natural Language Preposition";
            this.labelPreposition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPreposition
            // 
            this.textPreposition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textPreposition.ColumnName = "Preposition";
            this.textPreposition.ControlContextKey = "Preposition";
            this.textPreposition.Label = this.labelPreposition;
            this.textPreposition.Location = new System.Drawing.Point(157, 180);
            this.textPreposition.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPreposition.Name = "textPreposition";
            this.textPreposition.Padding = new System.Windows.Forms.Padding(4);
            this.textPreposition.Size = new System.Drawing.Size(298, 22);
            this.textPreposition.TabIndex = 29;
            // 
            // textHidePreposition
            // 
            this.textHidePreposition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textHidePreposition.ColumnName = "Preposition";
            this.textHidePreposition.ControlContextKey = "Preposition";
            this.textHidePreposition.Label = this.labelHidePreposition;
            this.textHidePreposition.Location = new System.Drawing.Point(203, 51);
            this.textHidePreposition.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textHidePreposition.Name = "textHidePreposition";
            this.textHidePreposition.Padding = new System.Windows.Forms.Padding(4);
            this.textHidePreposition.Size = new System.Drawing.Size(234, 22);
            this.textHidePreposition.TabIndex = 31;
            // 
            // labelHidePreposition
            // 
            this.labelHidePreposition.AutoSize = true;
            this.labelHidePreposition.Location = new System.Drawing.Point(2, 51);
            this.labelHidePreposition.Name = "labelHidePreposition";
            this.labelHidePreposition.Size = new System.Drawing.Size(147, 13);
            this.labelHidePreposition.TabIndex = 30;
            this.labelHidePreposition.Text = "Natural Language Preposition";
            this.labelHidePreposition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkCCInactive
            // 
            this.checkCCInactive.Actions = null;
            this.checkCCInactive.AutoSize = true;
            this.checkCCInactive.ColumnName = "Inactive";
            this.checkCCInactive.ControlContextKey = "Inactive";
            this.checkCCInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkCCInactive.Location = new System.Drawing.Point(10, 151);
            this.checkCCInactive.Name = "checkCCInactive";
            this.checkCCInactive.Size = new System.Drawing.Size(109, 17);
            this.checkCCInactive.TabIndex = 32;
            this.checkCCInactive.Text = "Remove From CC";
            this.checkCCInactive.UseVisualStyleBackColor = true;
            // 
            // findAgeGroup
            // 
            this.findAgeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findAgeGroup.BackColor = System.Drawing.Color.White;
            this.findAgeGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAgeGroup.ColumnName = "AgeGroupUid";
            this.findAgeGroup.ControlContextKey = "AgeGroupUid";
            this.findAgeGroup.FindTableName = "ListAgeGroup";
            this.findAgeGroup.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findAgeGroup.LabelText = "Age Group";
            this.findAgeGroup.LeftSideOffset = 140;
            this.findAgeGroup.Location = new System.Drawing.Point(7, 238);
            this.findAgeGroup.Name = "findAgeGroup";
            this.findAgeGroup.Size = new System.Drawing.Size(448, 22);
            this.findAgeGroup.TabIndex = 33;
            this.findAgeGroup.ToolTipText = "";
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
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.LeftSideOffset = 140;
            this.findSnomedConceptId.Location = new System.Drawing.Point(7, 267);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(448, 24);
            this.findSnomedConceptId.TabIndex = 34;
            this.findSnomedConceptId.ToolTipText = "";
            // 
            // findDiagnosis
            // 
            this.findDiagnosis.BackColor = System.Drawing.Color.White;
            this.findDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDiagnosis.DiagnosisRange = null;
            this.findDiagnosis.DiagnosisSearchDefinitionName = null;
            this.findDiagnosis.DisableShowDialog = true;
            this.findDiagnosis.FilterToBillableCodes = false;
            this.findDiagnosis.HideResults = false;
            this.findDiagnosis.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findDiagnosis.LabelText = "Diagnosis";
            this.findDiagnosis.LeftSideOffset = 140;
            this.findDiagnosis.LexicalCodes = null;
            this.findDiagnosis.Location = new System.Drawing.Point(7, 297);
            this.findDiagnosis.Name = "findDiagnosis";
            this.findDiagnosis.SearchDefinitionUseOfSpecifiedCode = null;
            this.findDiagnosis.Size = new System.Drawing.Size(448, 23);
            this.findDiagnosis.TabIndex = 40;
            this.findDiagnosis.ToolTipText = "";
            // 
            // ControlKdbCCSymptom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.findDiagnosis);
            this.Controls.Add(this.findSnomedConceptId);
            this.Controls.Add(this.findAgeGroup);
            this.Controls.Add(this.checkCCInactive);
            this.Controls.Add(this.labelCCSystem);
            this.Controls.Add(this.findCCSystem);
            this.Controls.Add(this.groupImportHpi);
            this.Controls.Add(this.textPreposition);
            this.Controls.Add(this.labelPreposition);
            this.Name = "ControlKdbCCSymptom";
            this.Size = new System.Drawing.Size(463, 494);
            this.Controls.SetChildIndex(this.labelPreposition, 0);
            this.Controls.SetChildIndex(this.textPreposition, 0);
            this.Controls.SetChildIndex(this.groupImportHpi, 0);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.Controls.SetChildIndex(this.findCCSystem, 0);
            this.Controls.SetChildIndex(this.labelCCSystem, 0);
            this.Controls.SetChildIndex(this.checkCCInactive, 0);
            this.Controls.SetChildIndex(this.findAgeGroup, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.findDiagnosis, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            this.groupImportHpi.ResumeLayout(false);
            this.groupImportHpi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSymptom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPreposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHidePreposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        #region DataBinding methods

        /// <summary>
        /// The fixed name matches the string given to groupItemRelation in the constructor.
        /// </summary>
        protected override string BaseHideName
        {
            get
            {
                return "CCSymptom";
            }
        }

        /// <summary>
        /// Load any needed data into the
        /// controls.
        /// </summary>
        public override void LoadData()
        {
            // The base load runs first, so the base controls are filled before the locks below are
            // applied and before the record is read.
            base.LoadData();
            // Staff without the EveryoneFilters permission can still fill every field on a new
            // record. On an existing record the system, source symptom, preposition, HPI import
            // and CC inactive flag become locked for them.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityId).EveryoneFilters && !ParentDOForm.IsNew)
            {
                this.findCCSystem.ReadOnly = true;
                this.findCCSymptom.ReadOnly = true;
                this.textPreposition.ReadOnly = true;
                this.radioImportHpi.Enabled = false;
                this.checkCCInactive.Enabled = false;
            }
            // The data object must hold a RelCCSystemSymptom, because relcc is used below without
            // a null check.
            RelCCSystemSymptom relcc = this.DataObject.GO as RelCCSystemSymptom;
            findCCSystem.LoadData(relcc.CCSystemUid);
            // A stored DescriptionUid takes priority. The concept-id lookup below is only a
            // fallback for records that hold a SnomedConceptID but no description.
            if (relcc.DescriptionUid != Guid.Empty)
            {
                findSnomedConceptId.LoadData(relcc.DescriptionUid);
            }
            else if (!string.IsNullOrEmpty(relcc.SnomedConceptID))
            {
                var masterSnomedDesciptionFactory = new MasterSnomedDescriptionFactory(DataObject.Context);
                var masterSnomedDescription = masterSnomedDesciptionFactory.FindFirst("conceptId", relcc.SnomedConceptID);
                if (masterSnomedDescription != null)
                {
                    findSnomedConceptId.LoadData(masterSnomedDescription.DescriptionUid);
                    // The control was filled by code, not by the user, so it is flagged as
                    // modified. SaveData then writes SnomedConceptID back from the description it
                    // found.
                    findSnomedConceptId.Modified = true;
                }
            }
            // The diagnosis is shown only when a description exists. Codes stored without a
            // description are not displayed.
            if (!string.IsNullOrEmpty(relcc.DiagnosisDescription))
            {
                // This DTO is built only to show the stored codes. Both code fields are passed as
                // stored, and either may be null.
                var dxToDisplay = new DiagnosisBODto
                {
                    Code9 = relcc.DiagnosisCode9,
                    Code10 = relcc.DiagnosisCode10,
                    CodeDescription = relcc.DiagnosisDescription
                };
                findDiagnosis.SelectedItems.Add(new cyviRix.Prm.Client.UI.PrmGeneralControls.Find.SelectedItemDiagnosis(dxToDisplay));
                findDiagnosis.ShowSelectedItems(true, null);
            }
        }

        /// <summary>
        /// Save any data to the datasets that may need to be
        /// saved from the binding.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A direct cast, so a data object of any other type throws here before anything is
            // written.
            RelCCSystemSymptom relcc = (RelCCSystemSymptom)this.DataObject.GO;
            // This runs only when importing is chosen, before CCSystemUid is updated from the finder. Categories
            // from the symptom chosen in findCCSymptom are copied under this record's uid.
            if (this.radioImportHpi.Checked)
            {
                ImportHpi(relcc);
                // Both radios sit in groupImportHpi, so checking this one unchecks radioImportHpi.
                // That raises radioImportHpi_CheckedChanged, which disables findCCSymptom and
                // drops its Required flag, and a second save does not import again.
                this.radioDoNotImportHpi.Checked = true;
            }
            // The system is written on every save, whether or not the user changed it.
            relcc.CCSystemUid = findCCSystem.SelectedGuid;
            if (relcc != null && findSnomedConceptId.Modified)
            {
				// SnomedConceptID is only touched when the finder changed. An empty selection
				// clears it to null.
				relcc.SnomedConceptID = findSnomedConceptId.SelectedItems.Count == 0 ? null : findSnomedConceptId.SelectedItems.Item(0).ExternalId;
            }
            // Only the first selected diagnosis is kept. With none selected, all three diagnosis
            // fields are cleared together.
            if (this.findDiagnosis.SelectedDiagnoses.Count == 0)
            {
                relcc.DiagnosisCode9 = null;
                relcc.DiagnosisCode10 = null;
                relcc.DiagnosisDescription = null;
            }
            else
            {
                // For example, with two diagnoses selected only index 0 is copied, and the second
                // is discarded.
                var dx = this.findDiagnosis.SelectedDiagnoses[0];
                relcc.DiagnosisCode9 = dx.Code9;
                relcc.DiagnosisCode10 = dx.Code10;
                relcc.DiagnosisDescription = dx.CodeDescription;
            }
            // The base save runs last, so it sees every field set above, and its result is
            // returned unchanged.
            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion
        #region Other event handler methods
        /// <summary>
        /// This method copies all data for a RelCCSymptom, to a RelCCSystemSymptom
        /// </summary>
        protected void ImportHpi(RelCCSystemSymptom relcc)
        {
            // The copies are made in the record's own context, the same one SaveData hands on to
            // the base save.
            var context = relcc.Context;
            using (new ObjectContextUnloadType(context, typeof(RelCCSymptomHpiCategory), typeof(RelCCSymptomHpi)))
            {
                var fetch = new Neo.Core.FetchSpecification(typeof(RelCCSymptomHpiCategory));
                // Source categories are matched by the RelCCSystemSymptomUid of the symptom picked
                // in findCCSymptom, not by this record.
                fetch.Qualifier = Neo.Core.Qualifier.Format("RelCCSystemSymptomUid={0}", this.findCCSymptom.SelectedGuid);
                // The HPI rows are spanned into the same fetch, so each category is copied with
                // its questions.
                fetch.Spans = new[] { "RelCCSymptomHpi" };
                foreach (RelCCSymptomHpiCategory category in context.GetObjects(fetch, false, Neo.Core.GetObjectsRules.Default))
                {
                    // Each source category is copied under this record's RelCCSystemSymptomUid.
                    category.Copy<RelCCSymptomHpiCategory>(relcc.RelCCSystemSymptomUid, Guid.Empty, Guid.Empty, true, true, KdbOverrideCopy.CopyAll());
                }
            }

        }

        /// <summary>
        /// The handler runs both when radioImportHpi becomes checked and when it is unchecked, so
        /// the finder always follows its current state.
        /// </summary>
        private void radioImportHpi_CheckedChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                this.findCCSymptom.Enabled = this.radioImportHpi.Checked;
                // A source symptom is required only while importing is chosen. Otherwise it is
                // disabled and optional.
                this.findCCSymptom.Required = this.radioImportHpi.Checked;
            }
        }

        private void findCCSystem_SelectionChanged(object sender, EventArgs e)
        {
            // The same precondition as in LoadData applies here: the data object must hold a
            // RelCCSystemSymptom.
            RelCCSystemSymptom relcc = this.DataObject.GO as RelCCSystemSymptom;
            var context = relcc.Context;
            // The loaded mark is cleared first, so the duplicate check is not limited to rows this
            // context already holds.
            context.UnMarkAsLoaded(typeof(RelCCSystemSymptom));
            RelCCSystemSymptomFactory symptomFactory = new RelCCSystemSymptomFactory(context);
            // For example, if this record's symptom already has a row under the newly chosen
            // system, that row is returned here. The query looks for the pair of CCSymptomUid and
            // the new CCSystemUid.
            RelCCSystemSymptom symptom = symptomFactory.FindFirst("CCSymptomUid={0} AND CCSystemUid={1}", relcc.CCSymptomUid, this.findCCSystem.SelectedGuid);
            // A match with this record's own uid is the record being edited, not a duplicate.
            if (symptom != null && symptom.RelCCSystemSymptomUid != relcc.RelCCSystemSymptomUid)
            {
                MessageBox.Show(this, "This Symptom is already in the selected System", "Duplicate Symptom");
                // The system is cleared on a duplicate, so a save cannot keep the same symptom
                // twice in one system.
                this.findCCSystem.Clear();
                // Focus goes back to the cleared finder so that the user can pick a different
                // system.
                this.findCCSystem.Focus();
            }
        }
        #endregion
    }
}
