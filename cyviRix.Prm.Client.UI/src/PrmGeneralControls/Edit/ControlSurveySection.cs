/*
 * Edits a questionnaire section and lets it be turned into one of three patient history question
 * types: problem, family history or immunization. LoadData points each picker at sub find tables,
 * resets the radio buttons to the plain patient question, then reads the ListSurveySection row for
 * the bound RelSurveySurveySection and restores the saved type and picker values. Checking a
 * history radio button first confirms that no questions are linked to the section, and otherwise
 * falls back to the patient question. Picker selections are checked against the expected find
 * table and cleared when they do not match. SaveData rejects duplicate names, clears every history
 * field on the section row and writes back only those of the checked type before the base save
 * runs.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Framework;
using BO = cyviRix.Prm.BusinessObject;
using UI = cyviRix.Prm.Client.UI;
using Data = cyviRix.Prm.Client.Data;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Adds a section-optional checkbox and a question-type group of radio buttons with their
    /// pickers to the inherited edit form, and repositions the inactive, user-defined, notes and
    /// hide controls.
    /// </summary>
    public class ControlSurveySection : ControlKdbBaseNew
    {
        private UI.BaseControls.PrmCheckBox checkboxSectionOptional;
        private UI.BaseControls.PrmGroupBox prmGroupBox1;
        private UI.BaseControls.PrmRadioButton radioButtonPatientQuestion;
        private UI.BaseControls.PrmLabel labelImmunizationPediatricCard;
        private UI.BaseControls.PrmLabel labelImmunizationAdultCard;
        private UI.BaseControls.FindTextControl findTextControlPatientImmunizationPedList;
        private UI.BaseControls.FindTextControl findTextControlPatientImmunizationAdultList;
        private UI.BaseControls.PrmRadioButton radioButtonImmunization;
        private UI.BaseControls.PrmLabel labelFamilyHxRelationshipList;
        private UI.BaseControls.PrmLabel labelFamilyHxProblemList;
        private UI.BaseControls.FindTextControl findTextControlFamilyHxRelationshipList;
        private UI.BaseControls.FindTextControl findTextControlFamilyHxProblemList;
        private UI.BaseControls.PrmRadioButton radioButtonFamilyHistory;
        private UI.BaseControls.PrmLabel labelPatientProblemList;
        private UI.BaseControls.FindTextControl findTextControlPatientProblemList;
        private UI.BaseControls.PrmRadioButton radioButtonPatientProblem;
        private IContainer components;

        /// <summary>
        /// Each uid and id pair names the find table that a picker's sub find tables must belong
        /// to. The same uid is what the SelectionChanged handlers compare against.
        /// </summary>
        private static readonly Guid _findTableUidViewFindHxRelationship = new Guid("E0E56839-03E2-4E1D-A4C9-95A4E6B49A72");
        private static readonly string _findTableIdViewFindHxRelationship = "ViewFindHxRelationship";

        /// <summary>
        /// Shared by the patient problem picker and the family history problem picker.
        /// </summary>
        private static readonly Guid _findTableUidListDisease = new Guid("D61D54BC-A2B4-47AF-A677-A64357F6BCAC");
        private static readonly string _findTableIdListDisease = "ListDisease";

        /// <summary>
        /// Shared by the adult and pediatric immunization card pickers.
        /// </summary>
        private static readonly Guid _findTableUidListVaccineAdmin = new Guid("A7D30FF8-8563-4B30-8C61-1C7B5AC1CE5C");
        private static readonly string _findTableIdListVaccineAdmin = "ListVaccineAdmin";

        public ControlSurveySection()
        {
            InitializeComponent();
            // Sets the inherited grouping: rows group on the SurveyUid column under the
            // SurveySection relation, and the clinic center, provider and hide stored-procedure
            // settings are null.
            this.groupItemRelation = "SurveySection";
            this.clinicCenterRelation = null;
            this.providerRelation = null;
            this.clinicCenterHideSP = null;
            this.groupColumnName = "SurveyUid";
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base
        /// release its own resources.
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
        /// Wires each radio button's CheckedChanged and each picker's SelectionChanged to the
        /// handlers below. The BeginInit and SuspendLayout calls are paired with EndInit and
        /// ResumeLayout at the end, so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkboxSectionOptional = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonPatientQuestion = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelImmunizationPediatricCard = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelImmunizationAdultCard = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlPatientImmunizationPedList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlPatientImmunizationAdultList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioButtonImmunization = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelFamilyHxRelationshipList = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelFamilyHxProblemList = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlFamilyHxRelationshipList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlFamilyHxProblemList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioButtonFamilyHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelPatientProblemList = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlPatientProblemList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioButtonPatientProblem = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientImmunizationPedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientImmunizationAdultList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFamilyHxRelationshipList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFamilyHxProblemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientProblemList)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(8, 128);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(80, 128);
            // 
            // textNotes
            // 
            this.textNotes.Size = new System.Drawing.Size(256, 56);
            // 
            // groupHide
            // 
            this.groupHide.Location = new System.Drawing.Point(0, 482);
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "SurveySection";
            this.panelBase.ControlContextKey = "SurveySection";
            this.panelBase.Size = new System.Drawing.Size(336, 152);
            // 
            // checkboxSectionOptional
            // 
            this.checkboxSectionOptional.ColumnName = "SectionOptional";
            this.checkboxSectionOptional.ControlContextKey = "SectionOptional";
            this.checkboxSectionOptional.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxSectionOptional.Location = new System.Drawing.Point(8, 167);
            this.checkboxSectionOptional.Name = "checkboxSectionOptional";
            this.checkboxSectionOptional.Size = new System.Drawing.Size(128, 18);
            this.checkboxSectionOptional.TabIndex = 2;
            this.checkboxSectionOptional.Text = "Section Optional";
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.radioButtonPatientQuestion);
            this.prmGroupBox1.Controls.Add(this.labelImmunizationPediatricCard);
            this.prmGroupBox1.Controls.Add(this.labelImmunizationAdultCard);
            this.prmGroupBox1.Controls.Add(this.findTextControlPatientImmunizationPedList);
            this.prmGroupBox1.Controls.Add(this.findTextControlPatientImmunizationAdultList);
            this.prmGroupBox1.Controls.Add(this.radioButtonImmunization);
            this.prmGroupBox1.Controls.Add(this.labelFamilyHxRelationshipList);
            this.prmGroupBox1.Controls.Add(this.labelFamilyHxProblemList);
            this.prmGroupBox1.Controls.Add(this.findTextControlFamilyHxRelationshipList);
            this.prmGroupBox1.Controls.Add(this.findTextControlFamilyHxProblemList);
            this.prmGroupBox1.Controls.Add(this.radioButtonFamilyHistory);
            this.prmGroupBox1.Controls.Add(this.labelPatientProblemList);
            this.prmGroupBox1.Controls.Add(this.findTextControlPatientProblemList);
            this.prmGroupBox1.Controls.Add(this.radioButtonPatientProblem);
            this.prmGroupBox1.Location = new System.Drawing.Point(7, 196);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(329, 277);
            this.prmGroupBox1.TabIndex = 57;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Type of Question";
            // 
            // radioButtonPatientQuestion
            // 
            this.radioButtonPatientQuestion.AutoSize = true;
            this.radioButtonPatientQuestion.AutoUseParentDataObject = false;
            this.radioButtonPatientQuestion.Location = new System.Drawing.Point(12, 27);
            this.radioButtonPatientQuestion.Name = "radioButtonPatientQuestion";
            this.radioButtonPatientQuestion.Size = new System.Drawing.Size(109, 18);
            this.radioButtonPatientQuestion.TabIndex = 70;
            this.radioButtonPatientQuestion.TabStop = true;
            this.radioButtonPatientQuestion.Text = "Patient Question";
            this.radioButtonPatientQuestion.UseVisualStyleBackColor = true;
            this.radioButtonPatientQuestion.CheckedChanged += new System.EventHandler(this.radioButtonPatientQuestion_CheckedChanged);
            // 
            // labelImmunizationPediatricCard
            // 
            this.labelImmunizationPediatricCard.AutoSize = true;
            this.labelImmunizationPediatricCard.Location = new System.Drawing.Point(25, 246);
            this.labelImmunizationPediatricCard.Name = "labelImmunizationPediatricCard";
            this.labelImmunizationPediatricCard.Size = new System.Drawing.Size(73, 13);
            this.labelImmunizationPediatricCard.TabIndex = 69;
            this.labelImmunizationPediatricCard.Text = "Pediatric Card";
            this.labelImmunizationPediatricCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImmunizationAdultCard
            // 
            this.labelImmunizationAdultCard.AutoSize = true;
            this.labelImmunizationAdultCard.Location = new System.Drawing.Point(25, 221);
            this.labelImmunizationAdultCard.Name = "labelImmunizationAdultCard";
            this.labelImmunizationAdultCard.Size = new System.Drawing.Size(56, 13);
            this.labelImmunizationAdultCard.TabIndex = 68;
            this.labelImmunizationAdultCard.Text = "Adult Card";
            this.labelImmunizationAdultCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlPatientImmunizationPedList
            // 
            this.findTextControlPatientImmunizationPedList.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlPatientImmunizationPedList.Label = this.labelImmunizationPediatricCard;
            this.findTextControlPatientImmunizationPedList.Location = new System.Drawing.Point(116, 243);
            this.findTextControlPatientImmunizationPedList.Name = "findTextControlPatientImmunizationPedList";
            this.findTextControlPatientImmunizationPedList.Size = new System.Drawing.Size(200, 20);
            this.findTextControlPatientImmunizationPedList.TabIndex = 67;
            this.findTextControlPatientImmunizationPedList.ToolTipText = "";
            this.findTextControlPatientImmunizationPedList.SelectionChanged += new System.EventHandler(this.findTextControlPatientImmunizationPedList_SelectionChanged);
            // 
            // findTextControlPatientImmunizationAdultList
            // 
            this.findTextControlPatientImmunizationAdultList.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlPatientImmunizationAdultList.Label = this.labelImmunizationAdultCard;
            this.findTextControlPatientImmunizationAdultList.Location = new System.Drawing.Point(116, 217);
            this.findTextControlPatientImmunizationAdultList.Name = "findTextControlPatientImmunizationAdultList";
            this.findTextControlPatientImmunizationAdultList.Size = new System.Drawing.Size(200, 20);
            this.findTextControlPatientImmunizationAdultList.TabIndex = 66;
            this.findTextControlPatientImmunizationAdultList.ToolTipText = "";
            this.findTextControlPatientImmunizationAdultList.SelectionChanged += new System.EventHandler(this.findTextControlPatientImmunizationAdultList_SelectionChanged);
            // 
            // radioButtonImmunization
            // 
            this.radioButtonImmunization.AutoSize = true;
            this.radioButtonImmunization.AutoUseParentDataObject = false;
            this.radioButtonImmunization.Location = new System.Drawing.Point(9, 196);
            this.radioButtonImmunization.Name = "radioButtonImmunization";
            this.radioButtonImmunization.Size = new System.Drawing.Size(172, 18);
            this.radioButtonImmunization.TabIndex = 65;
            this.radioButtonImmunization.TabStop = true;
            this.radioButtonImmunization.Text = "Immunization History Question";
            this.radioButtonImmunization.UseVisualStyleBackColor = true;
            this.radioButtonImmunization.CheckedChanged += new System.EventHandler(this.radioButtonImmunization_CheckedChanged);
            // 
            // labelFamilyHxRelationshipList
            // 
            this.labelFamilyHxRelationshipList.AutoSize = true;
            this.labelFamilyHxRelationshipList.Location = new System.Drawing.Point(25, 166);
            this.labelFamilyHxRelationshipList.Name = "labelFamilyHxRelationshipList";
            this.labelFamilyHxRelationshipList.Size = new System.Drawing.Size(84, 13);
            this.labelFamilyHxRelationshipList.TabIndex = 64;
            this.labelFamilyHxRelationshipList.Text = "Relationship List";
            this.labelFamilyHxRelationshipList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFamilyHxProblemList
            // 
            this.labelFamilyHxProblemList.AutoSize = true;
            this.labelFamilyHxProblemList.Location = new System.Drawing.Point(25, 140);
            this.labelFamilyHxProblemList.Name = "labelFamilyHxProblemList";
            this.labelFamilyHxProblemList.Size = new System.Drawing.Size(64, 13);
            this.labelFamilyHxProblemList.TabIndex = 63;
            this.labelFamilyHxProblemList.Text = "Problem List";
            this.labelFamilyHxProblemList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlFamilyHxRelationshipList
            // 
            this.findTextControlFamilyHxRelationshipList.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlFamilyHxRelationshipList.Label = this.labelFamilyHxRelationshipList;
            this.findTextControlFamilyHxRelationshipList.Location = new System.Drawing.Point(116, 163);
            this.findTextControlFamilyHxRelationshipList.Name = "findTextControlFamilyHxRelationshipList";
            this.findTextControlFamilyHxRelationshipList.Size = new System.Drawing.Size(200, 20);
            this.findTextControlFamilyHxRelationshipList.TabIndex = 62;
            this.findTextControlFamilyHxRelationshipList.ToolTipText = "";
            this.findTextControlFamilyHxRelationshipList.SelectionChanged += new System.EventHandler(this.findTextControlFamilyHxRelationshipList_SelectionChanged);
            // 
            // findTextControlFamilyHxProblemList
            // 
            this.findTextControlFamilyHxProblemList.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlFamilyHxProblemList.Label = this.labelFamilyHxProblemList;
            this.findTextControlFamilyHxProblemList.Location = new System.Drawing.Point(116, 137);
            this.findTextControlFamilyHxProblemList.Name = "findTextControlFamilyHxProblemList";
            this.findTextControlFamilyHxProblemList.Size = new System.Drawing.Size(200, 20);
            this.findTextControlFamilyHxProblemList.TabIndex = 61;
            this.findTextControlFamilyHxProblemList.ToolTipText = "";
            this.findTextControlFamilyHxProblemList.SelectionChanged += new System.EventHandler(this.findTextControlFamilyHxProblemList_SelectionChanged);
            // 
            // radioButtonFamilyHistory
            // 
            this.radioButtonFamilyHistory.AutoSize = true;
            this.radioButtonFamilyHistory.AutoUseParentDataObject = false;
            this.radioButtonFamilyHistory.Location = new System.Drawing.Point(9, 116);
            this.radioButtonFamilyHistory.Name = "radioButtonFamilyHistory";
            this.radioButtonFamilyHistory.Size = new System.Drawing.Size(140, 18);
            this.radioButtonFamilyHistory.TabIndex = 60;
            this.radioButtonFamilyHistory.TabStop = true;
            this.radioButtonFamilyHistory.Text = "Family History Quesiton";
            this.radioButtonFamilyHistory.UseVisualStyleBackColor = true;
            this.radioButtonFamilyHistory.CheckedChanged += new System.EventHandler(this.radioButtonFamilyHistory_CheckedChanged);
            // 
            // labelPatientProblemList
            // 
            this.labelPatientProblemList.AutoSize = true;
            this.labelPatientProblemList.Location = new System.Drawing.Point(25, 83);
            this.labelPatientProblemList.Name = "labelPatientProblemList";
            this.labelPatientProblemList.Size = new System.Drawing.Size(64, 13);
            this.labelPatientProblemList.TabIndex = 59;
            this.labelPatientProblemList.Text = "Problem List";
            this.labelPatientProblemList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlPatientProblemList
            // 
            this.findTextControlPatientProblemList.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlPatientProblemList.Label = this.labelPatientProblemList;
            this.findTextControlPatientProblemList.Location = new System.Drawing.Point(116, 80);
            this.findTextControlPatientProblemList.Name = "findTextControlPatientProblemList";
            this.findTextControlPatientProblemList.Size = new System.Drawing.Size(200, 20);
            this.findTextControlPatientProblemList.TabIndex = 58;
            this.findTextControlPatientProblemList.ToolTipText = "";
            this.findTextControlPatientProblemList.SelectionChanged += new System.EventHandler(this.findTextControlPatientProblemList_SelectionChanged);
            // 
            // radioButtonPatientProblem
            // 
            this.radioButtonPatientProblem.AutoSize = true;
            this.radioButtonPatientProblem.AutoUseParentDataObject = false;
            this.radioButtonPatientProblem.Location = new System.Drawing.Point(12, 60);
            this.radioButtonPatientProblem.Name = "radioButtonPatientProblem";
            this.radioButtonPatientProblem.Size = new System.Drawing.Size(150, 18);
            this.radioButtonPatientProblem.TabIndex = 57;
            this.radioButtonPatientProblem.TabStop = true;
            this.radioButtonPatientProblem.Text = "Patient Problem Question";
            this.radioButtonPatientProblem.UseVisualStyleBackColor = true;
            this.radioButtonPatientProblem.CheckedChanged += new System.EventHandler(this.radioButtonPatientProblem_CheckedChanged);
            // 
            // ControlSurveySection
            // 
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this.checkboxSectionOptional);
            this.Name = "ControlSurveySection";
            this.Size = new System.Drawing.Size(344, 550);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.checkboxSectionOptional, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.Controls.SetChildIndex(this.prmGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientImmunizationPedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientImmunizationAdultList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFamilyHxRelationshipList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFamilyHxProblemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientProblemList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        /// <summary>
        /// Binds the data object through the base, then clears Modified so the control starts out
        /// unedited.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            this.Modified = false;
        }

        /// <summary>
        /// Runs the base load first, so the DataObject is available for the section lookup below.
        /// The picker context set here must also be in place before any picker LoadData call.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Each picker searches the SubFindTable table, and its ControlContext carries the find
            // table uid and id that limit it to one kind of list.
            this.findTextControlFamilyHxRelationshipList.FindTableName = "SubFindTable";
            this.findTextControlFamilyHxRelationshipList.ControlContext["FindTableUid"] = _findTableUidViewFindHxRelationship;
            this.findTextControlFamilyHxRelationshipList.ControlContext["FindTableId"] = _findTableIdViewFindHxRelationship;
            this.findTextControlFamilyHxRelationshipList.ControlContext["SendControlContext"] = true;
            this.findTextControlFamilyHxRelationshipList.ControlContext["LockFindControl"] = true;

            this.findTextControlPatientProblemList.FindTableName = "SubFindTable";
            this.findTextControlPatientProblemList.ControlContext["FindTableUid"] = _findTableUidListDisease;
            this.findTextControlPatientProblemList.ControlContext["FindTableId"] = _findTableIdListDisease;
            this.findTextControlPatientProblemList.ControlContext["SendControlContext"] = true;
            this.findTextControlPatientProblemList.ControlContext["LockFindControl"] = true;

            this.findTextControlFamilyHxProblemList.FindTableName = "SubFindTable";
            this.findTextControlFamilyHxProblemList.ControlContext["FindTableUid"] = _findTableUidListDisease;
            this.findTextControlFamilyHxProblemList.ControlContext["FindTableId"] = _findTableIdListDisease;
            this.findTextControlFamilyHxProblemList.ControlContext["SendControlContext"] = true;
            this.findTextControlFamilyHxProblemList.ControlContext["LockFindControl"] = true;

            this.findTextControlPatientImmunizationAdultList.FindTableName = "SubFindTable";
            this.findTextControlPatientImmunizationAdultList.ControlContext["FindTableUid"] = _findTableUidListVaccineAdmin;
            this.findTextControlPatientImmunizationAdultList.ControlContext["FindTableId"] = _findTableIdListVaccineAdmin;
            this.findTextControlPatientImmunizationAdultList.ControlContext["SendControlContext"] = true;
            this.findTextControlPatientImmunizationAdultList.ControlContext["LockFindControl"] = true;

            this.findTextControlPatientImmunizationPedList.FindTableName = "SubFindTable";
            this.findTextControlPatientImmunizationPedList.ControlContext["FindTableUid"] = _findTableUidListVaccineAdmin;
            this.findTextControlPatientImmunizationPedList.ControlContext["FindTableId"] = _findTableIdListVaccineAdmin;
            this.findTextControlPatientImmunizationPedList.ControlContext["SendControlContext"] = true;
            this.findTextControlPatientImmunizationPedList.ControlContext["LockFindControl"] = true;

            // Resets to the default state before reading saved values. Each Select call also runs
            // its handler, which disables the history pickers and clears their Required flag, so a
            // section with no history type shows only the patient question option.
            SelectRadioButtonPatientProblem(false);
            SelectRadioButtonFamilyHistory(false);
            SelectRadioButtonImmunization(false);
            SelectRadioButtonPatientQuestion(true);            

            // The bound object is the survey-to-section link. The section's history settings live
            // on the ListSurveySection row that it points to.
            BO.RelSurveySurveySection relSurveySurveySection = (BO.RelSurveySurveySection)this.DataObject.GO;
            // Reads through the form's own DataObject.Context, the same context SaveData edits, so
            // the restored values and the later changes refer to the same object.
            BO.ListSurveySection listSurveySection = (new BO.ListSurveySectionFactory(this.DataObject.Context)).FindFirst("SurveySectionUid = {0}", relSurveySurveySection.SurveySectionUid);
            if (listSurveySection != null)
            {
                // If ContainsPatientHxQuestion is false, or HistoryGroupUid matches none of the
                // three groups, the patient question default stays selected.
                if (listSurveySection.ContainsPatientHxQuestion == true)
                {
                    if (listSurveySection.HistoryGroupUid == BO.SystemGuid.HistoryGroupProblemDiagnosis)
                    {
                        // Selecting the radio runs the linked-questions check again. If questions
                        // are linked, the radio reverts to the patient question, but the picker
                        // below is still loaded with the saved value.
                        SelectRadioButtonPatientProblem(true);
                        this.findTextControlPatientProblemList.LoadData(listSurveySection.ProblemHxSubFindTableUid);
                    }
                    else if (listSurveySection.HistoryGroupUid == BO.SystemGuid.HistoryGroupNewFamilyHistory)
                    {
                        // The family history type restores two pickers: the problem list and the
                        // relationship list.
                        SelectRadioButtonFamilyHistory(true);
                        this.findTextControlFamilyHxProblemList.LoadData(listSurveySection.FamilyHxProblemSubFindTableUid);
                        this.findTextControlFamilyHxRelationshipList.LoadData(listSurveySection.FamilyHxRelationshipSubFindTableUid);
                    }
                    else if (listSurveySection.HistoryGroupUid == BO.SystemGuid.HistoryGroupImmunizationHistory)
                    {
                        // Either immunization card value may be Guid.Empty, because SaveData
                        // requires only one of the two.
                        SelectRadioButtonImmunization(true);
                        this.findTextControlPatientImmunizationAdultList.LoadData(listSurveySection.AdultVaccineAdminSubFindTableUid);
                        this.findTextControlPatientImmunizationPedList.LoadData(listSurveySection.PediatricVaccineAdminSubFindTableUid);
                    }
                }
            }

            // The Select calls above set Modified to true, so it is cleared again here. Without
            // this step, merely opening a section would mark it as changed.
            this.Modified = false;
        }

        /// <summary>
        /// Returns false and warns the user when any RelSurveySectionSurveyQuestion row references
        /// this section. A single linked question is enough to block the switch to a history type.
        /// </summary>
        private bool ConvertToHistorySectionValidation()
        {
            BO.RelSurveySurveySection relSurveySurveySection = (BO.RelSurveySurveySection)this.DataObject.GO;
            BO.RelSurveySectionSurveyQuestion checkHasQuestionsAssociated = (new BO.RelSurveySectionSurveyQuestionFactory(this.DataObject.Context)).FindFirst("SurveySectionUid = {0}", relSurveySurveySection.SurveySectionUid);
            if (checkHasQuestionsAssociated != null)
            {
                MessageBox.Show("Questionnaire section has questions associated to it. Please create a new section or remove question references in Sections/Questions.", "Invalid Request", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false without calling the base save on a duplicate name or a missing
        /// immunization card. Otherwise it stages the history fields on the section row and returns
        /// the base save's result.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The temporary context is used only for the name check. The section changes below go
            // through DataObject.Context instead.
            using(ObjectContext objectContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                BO.RelSurveySurveySection relSurveySurveySection = (BO.RelSurveySurveySection)this.DataObject.GO;
                BO.ListSurveySectionFactory listSurveySectionNameFactory = new BO.ListSurveySectionFactory(objectContext);
                // The uid filter excludes this section's own row. Saving it under its current name
                // passes, but taking a name another section already uses returns a count of at
                // least 1 and blocks the save.
                IEntityObjectList<BO.ListSurveySection> checkNameExistsList = listSurveySectionNameFactory.Find("(Name = {0}) and (SurveySectionUid != {1})", this.textName.Text, relSurveySurveySection.SurveySectionUid);
                if (checkNameExistsList.Count > 0) // Name already exists.
                {
                    DialogResult dlgResult = MessageBox.Show("Questionnaire section name already exists", "Duplicate Name Found", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    this.textName.Focus();
                    return false;
                }

                // If no section row is found, the history fields are left alone and the base save
                // still runs.
                BO.ListSurveySection listSurveySection = (new BO.ListSurveySectionFactory(this.DataObject.Context)).FindFirst("SurveySectionUid = {0}", relSurveySurveySection.SurveySectionUid);
                if (listSurveySection != null)
                {
                    // Every history field is cleared first, so switching from, for example, family
                    // history to problem leaves no stale family uids behind. With the patient
                    // question checked, the cleared values are what gets saved.
                    listSurveySection.ContainsPatientHxQuestion = false;
                    listSurveySection.HistoryGroupUid = Guid.Empty;
                    listSurveySection.ProblemHxSubFindTableUid = Guid.Empty;
                    listSurveySection.FamilyHxProblemSubFindTableUid = Guid.Empty;
                    listSurveySection.FamilyHxRelationshipSubFindTableUid = Guid.Empty;
                    listSurveySection.AdultVaccineAdminSubFindTableUid = Guid.Empty;
                    listSurveySection.PediatricVaccineAdminSubFindTableUid = Guid.Empty;

                    if (radioButtonPatientProblem.Checked == true) 
                    {                    
                        listSurveySection.ContainsPatientHxQuestion = true;
                        listSurveySection.HistoryGroupUid = BO.SystemGuid.HistoryGroupProblemDiagnosis;
                        // SelectedGuid may be Guid.Empty here. The picker is marked Required while
                        // this radio is checked, and the base save receives bBypassRequiredCheck.
                        listSurveySection.ProblemHxSubFindTableUid = this.findTextControlPatientProblemList.SelectedGuid;
                    }
                    else if (radioButtonFamilyHistory.Checked == true)
                    {
                        listSurveySection.ContainsPatientHxQuestion = true;
                        listSurveySection.HistoryGroupUid = BO.SystemGuid.HistoryGroupNewFamilyHistory;
                        listSurveySection.FamilyHxProblemSubFindTableUid = this.findTextControlFamilyHxProblemList.SelectedGuid;
                        listSurveySection.FamilyHxRelationshipSubFindTableUid = this.findTextControlFamilyHxRelationshipList.SelectedGuid;
                    }
                    else if (radioButtonImmunization.Checked == true)
                    {
                        // This rejects the save only when both cards are empty. For example, an
                        // adult card with no pediatric card passes and saves the adult uid
                        // together with Guid.Empty for pediatric.
                        if (this.findTextControlPatientImmunizationAdultList.SelectedGuid == Guid.Empty && this.findTextControlPatientImmunizationPedList.SelectedGuid == Guid.Empty)
                        {
                            DialogResult dlgResult = MessageBox.Show("Please select an immunization card.", "No Immunization Card Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            this.radioButtonImmunization.Focus();
                            return false;
                        }

                        listSurveySection.ContainsPatientHxQuestion = true;
                        listSurveySection.HistoryGroupUid = BO.SystemGuid.HistoryGroupImmunizationHistory;
                        listSurveySection.AdultVaccineAdminSubFindTableUid = this.findTextControlPatientImmunizationAdultList.SelectedGuid;
                        listSurveySection.PediatricVaccineAdminSubFindTableUid = this.findTextControlPatientImmunizationPedList.SelectedGuid;
                    }
                }
            }
            
            // Reached on every path that did not return false above.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Returns the same key used for panelBase's ColumnName and ControlContextKey.
        /// </summary>
        protected override string BaseHideName
        {
            get { return "SurveySection"; }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value actually changes, so the
        /// explicit call below refreshes picker state and Modified even when it stays the same.
        /// </summary>
        private void SelectRadioButtonPatientQuestion(bool selected)
        {
            this.radioButtonPatientQuestion.Checked = selected;
            radioButtonPatientQuestion_CheckedChanged(this, null);
        }

        private void SelectRadioButtonPatientProblem(bool selected)
        {
            this.radioButtonPatientProblem.Checked = selected;
            radioButtonPatientProblem_CheckedChanged(this, null);
        }

        private void SelectRadioButtonFamilyHistory(bool selected)
        {
            this.radioButtonFamilyHistory.Checked = selected;
            radioButtonFamilyHistory_CheckedChanged(this, null);
        }

        private void SelectRadioButtonImmunization(bool selected)
        {
            this.radioButtonImmunization.Checked = selected;
            radioButtonImmunization_CheckedChanged(this, null);
        }

        /// <summary>
        /// The patient question has no pickers, so checking or unchecking it only marks the form
        /// modified.
        /// </summary>
        private void radioButtonPatientQuestion_CheckedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        /// <summary>
        /// Shared pattern of the history handlers: run the linked-questions check when the radio
        /// becomes checked, revert to the patient question if it fails, and otherwise toggle this
        /// type's pickers to match the radio.
        /// </summary>
        private void radioButtonPatientProblem_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonPatientProblem.Checked == true)
            {
                bool validConvert = ConvertToHistorySectionValidation();
                if (validConvert == false)
                {
                    // Returns before the picker lines run. The pickers therefore keep their
                    // current Enabled and Required state, and the selection moves back to the
                    // patient question.
                    SelectRadioButtonPatientQuestion(true);
                    return;
                }
            }

            // Unchecking disables the picker and drops the Required flag, so a hidden type's empty
            // picker does not block the base save's required check.
            this.findTextControlPatientProblemList.Enabled = this.radioButtonPatientProblem.Checked;
            this.findTextControlPatientProblemList.Required = this.radioButtonPatientProblem.Checked;
            this.Modified = true;
        }

        private void radioButtonFamilyHistory_CheckedChanged(object sender, EventArgs e)
        {
            // Same check as the problem handler, guarding the family history type.
            if (this.radioButtonFamilyHistory.Checked == true)
            {
                bool validConvert = ConvertToHistorySectionValidation();
                if (validConvert == false)
                {
                    SelectRadioButtonPatientQuestion(true);
                    return;
                }
            }
            // Both family pickers follow the radio together, because SaveData writes both uids for
            // this type.
            this.findTextControlFamilyHxProblemList.Enabled = this.radioButtonFamilyHistory.Checked;
            this.findTextControlFamilyHxProblemList.Required = this.radioButtonFamilyHistory.Checked;
            this.findTextControlFamilyHxRelationshipList.Enabled = this.radioButtonFamilyHistory.Checked;
            this.findTextControlFamilyHxRelationshipList.Required = this.radioButtonFamilyHistory.Checked;
            this.Modified = true;
        }

        private void radioButtonImmunization_CheckedChanged(object sender, EventArgs e)
        {
            // Same check as the problem handler, guarding the immunization type.
            if (this.radioButtonImmunization.Checked == true)
            {
                bool validConvert = ConvertToHistorySectionValidation();
                if (validConvert == false)
                {
                    SelectRadioButtonPatientQuestion(true);
                    return;
                }
            }

            // Only Enabled is toggled here. The rule that at least one card must be chosen is
            // enforced in SaveData instead.
            this.findTextControlPatientImmunizationAdultList.Enabled = this.radioButtonImmunization.Checked;
            this.findTextControlPatientImmunizationPedList.Enabled = this.radioButtonImmunization.Checked;
            this.Modified = true;
        }

        /// <summary>
        /// Each picker handler validates its new selection against the find table it is meant for
        /// and clears the picker if the selection belongs to a different one.
        /// </summary>
        private void findTextControlPatientProblemList_SelectionChanged(object sender, EventArgs e)
        {
            bool validSelection = ValidatePatientHistorySubFindTableSelection(this.findTextControlPatientProblemList.SelectedGuid, _findTableUidListDisease, "Find table selection must map to Problem.");
            if (!validSelection)
            {
               // Clearing returns SelectedGuid to Guid.Empty, which SaveData then stores for this
               // field.
               this.findTextControlPatientProblemList.Clear();
            }
        }

        private void findTextControlFamilyHxProblemList_SelectionChanged(object sender, EventArgs e)
        {
            bool validSelection = ValidatePatientHistorySubFindTableSelection(this.findTextControlFamilyHxProblemList.SelectedGuid, _findTableUidListDisease, "Find table selection must map to Problem.");
            if (!validSelection)
            {
                this.findTextControlFamilyHxProblemList.Clear();
            }
        }

        /// <summary>
        /// The relationship picker is checked against the relationship find table, not the disease
        /// table used by the problem pickers.
        /// </summary>
        private void findTextControlFamilyHxRelationshipList_SelectionChanged(object sender, EventArgs e)
        {
            bool validSelection = ValidatePatientHistorySubFindTableSelection(this.findTextControlFamilyHxRelationshipList.SelectedGuid, _findTableUidViewFindHxRelationship, "Find table selection must map to Family History Relationship.");
            if (!validSelection)
            {
                this.findTextControlFamilyHxRelationshipList.Clear();
            }
        }

        private void findTextControlPatientImmunizationAdultList_SelectionChanged(object sender, EventArgs e)
        {
            bool validSelection = ValidatePatientHistorySubFindTableSelection(this.findTextControlPatientImmunizationAdultList.SelectedGuid, _findTableUidListVaccineAdmin, "Find table selection must map to Vaccine Administration.");
            if (!validSelection)
            {
                this.findTextControlPatientImmunizationAdultList.Clear();
            }
        }

        private void findTextControlPatientImmunizationPedList_SelectionChanged(object sender, EventArgs e)
        {
            bool validSelection = ValidatePatientHistorySubFindTableSelection(this.findTextControlPatientImmunizationPedList.SelectedGuid, _findTableUidListVaccineAdmin, "Find table selection must map to Vaccine Administration.");
            if (!validSelection)
            {
                this.findTextControlPatientImmunizationPedList.Clear();
            }
        }

        /// <summary>
        /// Returns true for an empty selection or when the chosen sub find table's parent matches
        /// correctFindTableUid. It shows errorMessage and returns false on any mismatch.
        /// </summary>
        private bool ValidatePatientHistorySubFindTableSelection(Guid subFindTableUid, Guid correctFindTableUid, string errorMessage)
        {
            // A cleared picker needs no lookup and is always accepted.
            if (subFindTableUid == Guid.Empty)
            {
                return true;
            }

            bool validSelection = true;
            // A sub find table that cannot be found yields Guid.Empty from getFindTableUid, which
            // fails this comparison against the expected find table uid.
            if (getFindTableUid(subFindTableUid) != correctFindTableUid)
            {
                MessageBox.Show(errorMessage, "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                validSelection = false;
            }
            return validSelection;
        }

        /// <summary>
        /// Looks up the SubFindTable row by its uid in a short-lived context of its own and returns
        /// its parent FindTableUid, or Guid.Empty when no row exists.
        /// </summary>
        private Guid getFindTableUid(Guid subFindTableUid)
        {
            Guid findTableUid = Guid.Empty;
            using (ObjectContext objectContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                BO.SubFindTable subFindTable = (new BO.SubFindTableFactory(objectContext)).FindFirst("SubFindTableUid={0}", subFindTableUid);
                if (subFindTable != null)
                {
                    // Only the Guid is copied out, so nothing from the context is needed after it
                    // is disposed.
                    findTableUid = subFindTable.FindTableUid;
                }
            }
            return findTableUid;
        }
    }
}
