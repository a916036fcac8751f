/*
 * Edits one education-form association as a row inside a spread of sibling associations. Init
 * stores the hosting spread, binds the association as the data object and sets whether the age
 * unit is required. LoadData fills the diagnosis and procedure pickers from the association's
 * relation collections and then clears Modified. SaveData matches the diagnosis relation rows to
 * the picker before the base save runs. Choosing a form is checked against the forms used by the
 * spread's parent list, and a duplicate is replaced by the selection captured just before the find
 * dialog opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Clinical
{
    /// <summary>
    /// Editor row for one education-form association, hosted in a spread of sibling associations.
    /// The duplicate-form check reads that spread's parent list.
    /// </summary>
    public class ControlRelEduFormAssociation : PrmDOUserControl, ISpreadable
    {
        #region ISpreadable Members

        /// <summary>
        /// The ISpreadable members forward straight to the UserControl properties of the same name.
        /// </summary>
        string ISpreadable.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        /// <summary>
        /// These are explicit interface implementations, so they are reached only through an
        /// ISpreadable reference; the ordinary Control members of the same names are unaffected.
        /// </summary>
        Point ISpreadable.Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        Size ISpreadable.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        int ISpreadable.Width
        {
            get { return base.Width; }
            set { base.Width = value; }
        }

        int ISpreadable.Height
        {
            get { return base.Height; }
            set { base.Height = value; }
        }

        int ISpreadable.Top
        {
            get { return base.Top; }
            set { base.Top = value; }
        }

        object ISpreadable.Tag
        {
            get { return base.Tag; }
            set { base.Tag = value; }
        }

        bool ISpreadable.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        #endregion

        /// <summary>
        /// Set by Init. findEduForm_SelectionChanged casts its DataObject.GO to
        /// ListEduFormAssociation, so Init must run before the user can pick a form.
        /// </summary>
        private IUserSpreadControl spread;
        private System.ComponentModel.IContainer components;
        private PrmLabel labelEduForm;
        private FindTextControl findEduForm;
        private PrmGroupBox groupConditions;
        private FindTextControl findCCSymptom;
        private MobileFindDiagnosis findDiagnosis;
        private FindTextControl findProcedure;
        private PrmUserControlSpread spreadObservationItems;
        private PrmGroupBox grpBoxOtherFactors;
        private PrmCheckBox chkBoxUnderweight;
        private PrmCheckBox chkBoxOverweight;
        private PrmCheckBox chkBoxSmoker;
        
		/// <summary>
		/// Raised through OnDataValidated after each form selection that leaves at least one item
		/// selected.
		/// </summary>
		public event EventHandler DataValidated;

        /// <summary>
        /// Snapshot of the form selection taken just before the find dialog opens. It is used to
        /// restore the previous form when a duplicate is rejected.
        /// </summary>
        private Guid PatientEducationFormGuid = Guid.Empty;
        private String PatientEducationFormName = String.Empty;

        private PrmGroupBox groupBoxRecurrence;
        private PrmLabel lblRecFrom;
        private PrmNumericUpDown numRecurFrom;
        private FindTextControl findRecTimeType;
        private PrmGroupBox groupDemographic;
        private PrmLabel lblGender;
        private PrmLabel lblToAge;
        private PrmLabel lblFromAge;
        private PrmNumericUpDown numToAge;
        private PrmLabel lblAge;
        private PrmNumericUpDown numFromAge;
        private FindTextControl findGender;
        private FindTextControl findAgeTimeType;

        /// <summary>
        /// Builds only the child controls. No data is bound until Init is called.
        /// </summary>
        public ControlRelEduFormAssociation()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();
            // If there is no data object or entity, or the entity is not a RelEduFormAssociation,
            // both pickers are left untouched and only Modified is reset.
            if (DataObject != null && DataObject.EO != null)
            {
                RelEduFormAssociation association = DataObject.EO as RelEduFormAssociation;

                if (association != null)
                {

                    #region Populate Diagnosis List
                    // Cleared first so that a repeated load does not accumulate entries.
                    findDiagnosis.SelectedItems.Clear();
                    foreach (RelEduFormDiagnosis relDiagnoses
                        in association.RelEduFormDiagnosisRelEduFormAssociation)
                    {
                        // Diagnosis entries are wrapped around the relation row itself, while
                        // procedure entries below are plain items built from the row's key and
                        // name.
                        SelectedItem diagnosisItem = new SelectedItemDiagnosis(relDiagnoses);
                        findDiagnosis.SelectedItems.Add(diagnosisItem);
                    }
                    findDiagnosis.ShowSelectedItems(true, null);
                    #endregion

                    #region Populate Procedure List
                    // Cleared first for the same reason as the diagnosis list.
                    findProcedure.Clear();
                    foreach (RelEduFormProcedure procedure
                        in association.RelEduFormProcedureRelEduFormAssociation)
                    {
                        SelectedItem p = new SelectedItem();
                        // The key is the relation row's ProcedureUid. The display name is read
                        // through its Procedure reference.
                        p.GuidKey = procedure.ProcedureUid;
                        p.Name = procedure.Procedure.Name;
                        findProcedure.SelectedItems.Add(p);
                    }
                    findProcedure.ShowSelectedItems(true, null);
                    #endregion
                }
            }
            // Reset last so that filling the lists during load does not leave the control flagged
            // as modified.
            Modified = false;
        }

        /// <summary>
        /// Only diagnosis relation rows are matched to the picker here. For example, with rows {A,
        /// B} and selection {B, C}, a row for C is created and added, A is removed and deleted, and
        /// B is left unchanged.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            #region Populate Diagnosis List
            RelEduFormAssociation association = DataObject.EO as RelEduFormAssociation;

            // Copied out before any change. The removal loop below then enumerates this list
            // rather than the collection it removes from, and rows added by the first loop are
            // never treated as removal candidates.
            List<IDiagnosis> existingDiagnoses = new List<IDiagnosis>();
            foreach (RelEduFormDiagnosis relDiagnoses
                in association.RelEduFormDiagnosisRelEduFormAssociation)
            {
                existingDiagnoses.Add(relDiagnoses);
            }

            if (association != null)
            {
                // Read once, so the add loop and the removal loop both compare against the same
                // selection.
                IList<IDiagnosis> selectedDiagnoses = findDiagnosis.SelectedDiagnoses;

                foreach (IDiagnosis selectedItem in selectedDiagnoses)
                {
                    // Only selections with no matching relation row get a new row. Matching ones
                    // keep their existing row.
                    if (!selectedItem.ContainedInList(existingDiagnoses))
                    {
                        RelEduFormDiagnosis relDiagnoses = new RelEduFormDiagnosisFactory(
                            association.Context).CreateObject();
                        // The new row is filled from the selected diagnosis before it is attached
                        // to the association.
                        IMO_ICD_Helper.MapDiagnosis(relDiagnoses, selectedItem);

                        association.RelEduFormDiagnosisRelEduFormAssociation.Add(relDiagnoses);
                    }
                }

                foreach (IDiagnosis existingItem in existingDiagnoses)
                {
                    // A relation row whose diagnosis is no longer selected is detached from the
                    // association and deleted.
                    if (!existingItem.ContainedInList(selectedDiagnoses))
                    {
                        // The cast holds because existingDiagnoses was filled only from
                        // RelEduFormDiagnosis rows.
                        RelEduFormDiagnosis relDiagnoses = (RelEduFormDiagnosis)existingItem;
                        association.RelEduFormDiagnosisRelEduFormAssociation.Remove(relDiagnoses);
                        relDiagnoses.Delete();
                    }
                }
            }
            #endregion

            // Diagnosis relation rows are reconciled with the selection before the base save runs.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// With no subscribers the event is null, and nothing is raised.
        /// </summary>
        protected void OnDataValidated()
        {
            if (DataValidated != null)
            {
                DataValidated(this, new EventArgs());
            }
        }

        #region Event Handlers

        /// <summary>
        /// Shared by the child controls. Any edit or selection change flags this control as
        /// modified.
        /// </summary>
        private void Control_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// When the selection is empty, nothing is checked and DataValidated is not raised.
        /// </summary>
        private void findEduForm_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (findEduForm.SelectedItems.Count > 0)
                {
                    RelEduFormAssociation li = DataObject.EO as RelEduFormAssociation;
                    if (li.EduFormUid != findEduForm.SelectedGuid) //this check is needed for when the user opens the find dialog and cancels it
                    {
                        // Sibling associations hang off the spread's parent list. A form already
                        // used by any of them is refused.
                        ListEduFormAssociation lp = (ListEduFormAssociation)spread.DataObject.GO;
                        // FindFirst returns null when no association in the parent list uses the
                        // selected form, and the new selection is then kept.
                        if (lp.RelEduFormAssociationEduFormAssociation.FindFirst(
                                "EduFormUid = {0}", findEduForm.SelectedGuid) != null)
                        {
                            MessageBox.Show(
                                "You may only include an Education Form once for each association");
                            // Puts back the form captured in findEduForm_BeforeShowingDialog, so
                            // the rejected duplicate does not stay selected.
                            findEduForm.SelectedGuid = PatientEducationFormGuid;
                            findEduForm.SetText(PatientEducationFormName);
                            // Returns input to the form picker so the user can choose another form
                            // straight away.
                            findEduForm.Focus();
                        }
                    }
                    // Raised for every non-empty selection, including one that was just rolled
                    // back.
                    OnDataValidated();
                }
            }
        }


        /// <summary>
        /// Runs before the find dialog opens. The saved GUID and text are what the duplicate check
        /// puts back.
        /// </summary>
        private void findEduForm_BeforeShowingDialog(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                PatientEducationFormGuid = findEduForm.SelectedGuid;
                PatientEducationFormName = findEduForm.Text;
            }
        }

        private void numAge_ValueChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // The age unit becomes required once either bound is above zero. For example, From
                // 0 and To 12 needs a unit, while both at 0 leaves it optional.
                if (numFromAge.Value > 0 || numToAge.Value > 0)
                {
                    // Any bound above zero makes the unit required. For example, From 3 and To 0
                    // still requires it.
                    findAgeTimeType.Required = true;
                }
                else
                {
                    // Setting both bounds back to 0 removes the requirement, so the unit may then
                    // be left empty.
                    findAgeTimeType.Required = false;
                }
            }
        }
        #endregion

        public void Init(bool header, IUserSpreadControl spread, Object dataObject)
        {
            // Stored before the data object is bound, so the duplicate check can reach the parent
            // list.
            this.spread = spread;
            // The incoming object is cast to IGeneralObject and wrapped in a PrmDataObject. An
            // object of another type fails at this cast.
            InitDOControl(new PrmDataObject((IGeneralObject)dataObject));
            // Sets the age unit's Required state from the loaded ages without waiting for a
            // ValueChanged event.
            numAge_ValueChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Gives the spread the bound general object, so the host can find which association this
        /// row edits.
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                // Null when no data object has been bound yet.
                if (DataObject != null)
                    return DataObject.GO;
                else
                    return null;
            }
        }

        /// <summary>
        /// Always true, so the spread never blocks deleting this row.
        /// </summary>
        public bool AllowDelete
        {
            get
            {
                return true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the group boxes created with it in InitializeComponent, so
            // disposing it also disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposal runs in both cases, including when Dispose is called from
            // the finalizer with disposing false.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            labelEduForm = new PrmLabel();
            findEduForm = new FindTextControl();
            groupConditions = new PrmGroupBox(components);
            grpBoxOtherFactors = new PrmGroupBox(components);
            chkBoxUnderweight = new PrmCheckBox();
            chkBoxOverweight = new PrmCheckBox();
            chkBoxSmoker = new PrmCheckBox();
            findProcedure = new FindTextControl();
            findDiagnosis = new MobileFindDiagnosis();
            findCCSymptom = new FindTextControl();
            spreadObservationItems = new PrmUserControlSpread();
            groupBoxRecurrence = new PrmGroupBox(components);
            lblRecFrom = new PrmLabel();
            numRecurFrom = new PrmNumericUpDown();
            findRecTimeType = new FindTextControl();
            groupDemographic = new PrmGroupBox(components);
            lblGender = new PrmLabel();
            lblToAge = new PrmLabel();
            lblFromAge = new PrmLabel();
            numToAge = new PrmNumericUpDown();
            lblAge = new PrmLabel();
            numFromAge = new PrmNumericUpDown();
            findGender = new FindTextControl();
            findAgeTimeType = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findEduForm)).BeginInit();
            this.groupConditions.SuspendLayout();
            this.grpBoxOtherFactors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSymptom)).BeginInit();
            this.groupBoxRecurrence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecurFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRecTimeType)).BeginInit();
            this.groupDemographic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numToAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFromAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeTimeType)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEduForm
            // 
            this.labelEduForm.AutoSize = true;
            this.labelEduForm.Location = new System.Drawing.Point(13, 9);
            this.labelEduForm.Name = "labelEduForm";
            this.labelEduForm.Size = new System.Drawing.Size(117, 13);
            this.labelEduForm.TabIndex = 0;
            this.labelEduForm.Text = "Patient Education Form";
            this.labelEduForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEduForm
            // 
            this.findEduForm.BackColor = System.Drawing.Color.White;
            this.findEduForm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEduForm.ColumnName = "EduFormUid";
            this.findEduForm.ControlContextKey = "EduFormUid";
            this.findEduForm.FindTableName = "ListEduForm";
            this.findEduForm.Label = this.labelEduForm;
            this.findEduForm.LabelText = " ";
            this.findEduForm.Location = new System.Drawing.Point(143, 6);
            this.findEduForm.Name = "findEduForm";
            this.findEduForm.Required = true;
            this.findEduForm.Size = new System.Drawing.Size(418, 22);
            this.findEduForm.TabIndex = 1;
            this.findEduForm.ToolTipText = "";
            this.findEduForm.SelectionChanged += new System.EventHandler(this.findEduForm_SelectionChanged);
            this.findEduForm.BeforeShowingDialog += new System.EventHandler(this.findEduForm_BeforeShowingDialog);
            // 
            // groupConditions
            // 
            this.groupConditions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupConditions.Controls.Add(this.grpBoxOtherFactors);
            this.groupConditions.Controls.Add(this.findProcedure);
            this.groupConditions.Controls.Add(this.findDiagnosis);
            this.groupConditions.Controls.Add(this.findCCSymptom);
            this.groupConditions.Controls.Add(this.spreadObservationItems);
            this.groupConditions.Location = new System.Drawing.Point(8, 112);
            this.groupConditions.Name = "groupConditions";
            this.groupConditions.Size = new System.Drawing.Size(642, 222);
            this.groupConditions.TabIndex = 2;
            this.groupConditions.TabStop = false;
            this.groupConditions.Text = "Added when any of the following are selected in the note";
            // 
            // grpBoxOtherFactors
            // 
            this.grpBoxOtherFactors.Controls.Add(this.chkBoxUnderweight);
            this.grpBoxOtherFactors.Controls.Add(this.chkBoxOverweight);
            this.grpBoxOtherFactors.Controls.Add(this.chkBoxSmoker);
            this.grpBoxOtherFactors.Location = new System.Drawing.Point(481, 10);
            this.grpBoxOtherFactors.Margin = new System.Windows.Forms.Padding(2);
            this.grpBoxOtherFactors.Name = "grpBoxOtherFactors";
            this.grpBoxOtherFactors.Padding = new System.Windows.Forms.Padding(2);
            this.grpBoxOtherFactors.Size = new System.Drawing.Size(102, 81);
            this.grpBoxOtherFactors.TabIndex = 9;
            this.grpBoxOtherFactors.TabStop = false;
            this.grpBoxOtherFactors.Text = " Other Factors ";
            // 
            // chkBoxUnderweight
            // 
            this.chkBoxUnderweight.Actions = null;
            this.chkBoxUnderweight.AutoSize = true;
            this.chkBoxUnderweight.ColumnName = "Underweight";
            this.chkBoxUnderweight.ControlContextKey = "Underweight";
            this.chkBoxUnderweight.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxUnderweight.Location = new System.Drawing.Point(11, 58);
            this.chkBoxUnderweight.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxUnderweight.Name = "chkBoxUnderweight";
            this.chkBoxUnderweight.Size = new System.Drawing.Size(86, 17);
            this.chkBoxUnderweight.TabIndex = 2;
            this.chkBoxUnderweight.Text = "Underweight";
            this.chkBoxUnderweight.UseVisualStyleBackColor = true;
            this.chkBoxUnderweight.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // chkBoxOverweight
            // 
            this.chkBoxOverweight.Actions = null;
            this.chkBoxOverweight.AutoSize = true;
            this.chkBoxOverweight.ColumnName = "Overweight";
            this.chkBoxOverweight.ControlContextKey = "Overweight";
            this.chkBoxOverweight.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxOverweight.Location = new System.Drawing.Point(11, 37);
            this.chkBoxOverweight.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxOverweight.Name = "chkBoxOverweight";
            this.chkBoxOverweight.Size = new System.Drawing.Size(80, 17);
            this.chkBoxOverweight.TabIndex = 1;
            this.chkBoxOverweight.Text = "Overweight";
            this.chkBoxOverweight.UseVisualStyleBackColor = true;
            this.chkBoxOverweight.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // chkBoxSmoker
            // 
            this.chkBoxSmoker.Actions = null;
            this.chkBoxSmoker.AutoSize = true;
            this.chkBoxSmoker.ColumnName = "Smoker";
            this.chkBoxSmoker.ControlContextKey = "Smoker";
            this.chkBoxSmoker.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxSmoker.Location = new System.Drawing.Point(11, 15);
            this.chkBoxSmoker.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxSmoker.Name = "chkBoxSmoker";
            this.chkBoxSmoker.Size = new System.Drawing.Size(62, 17);
            this.chkBoxSmoker.TabIndex = 0;
            this.chkBoxSmoker.Text = "Smoker";
            this.chkBoxSmoker.UseVisualStyleBackColor = true;
            this.chkBoxSmoker.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // findProcedure
            // 
            this.findProcedure.BackColor = System.Drawing.Color.White;
            this.findProcedure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProcedure.ColumnName = "ProcedureUid";
            this.findProcedure.ControlContextKey = "ProcedureUid";
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProcedure.LabelText = "Procedure";
            this.findProcedure.LeftSideOffset = 96;
            this.findProcedure.Location = new System.Drawing.Point(11, 70);
            this.findProcedure.MultiSelect = true;
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.RelationTable = "RelEduFormProcedureRelEduFormAssociation";
            this.findProcedure.Size = new System.Drawing.Size(442, 22);
            this.findProcedure.TabIndex = 7;
            this.findProcedure.ToolTipText = "";
            this.findProcedure.SelectionChanged += new System.EventHandler(this.Control_ModifiedChanged);
            this.findProcedure.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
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
            this.findDiagnosis.LeftSideOffset = 96;
            this.findDiagnosis.LexicalCodes = null;
            this.findDiagnosis.Location = new System.Drawing.Point(11, 44);
            this.findDiagnosis.MultiSelect = true;
            this.findDiagnosis.Name = "findDiagnosis";
            this.findDiagnosis.SearchDefinitionUseOfSpecifiedCode = null;
            this.findDiagnosis.Size = new System.Drawing.Size(442, 22);
            this.findDiagnosis.TabIndex = 5;
            this.findDiagnosis.ToolTipText = "";
            this.findDiagnosis.SelectionChanged += new System.EventHandler(this.Control_ModifiedChanged);
            this.findDiagnosis.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // findCCSymptom
            // 
            this.findCCSymptom.BackColor = System.Drawing.Color.White;
            this.findCCSymptom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCCSymptom.ColumnName = "RelCCSystemSymptomUid";
            this.findCCSymptom.ControlContextKey = "RelCCSystemSymptomUid";
            this.findCCSymptom.FindTableName = "RelCCSystemSymptom";
            this.findCCSymptom.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findCCSymptom.LabelText = "CC Symptom";
            this.findCCSymptom.LeftSideOffset = 96;
            this.findCCSymptom.Location = new System.Drawing.Point(11, 18);
            this.findCCSymptom.MultiSelect = true;
            this.findCCSymptom.Name = "findCCSymptom";
            this.findCCSymptom.RelationTable = "RelEduFormCCSymptomRelEduFormAssociation";
            this.findCCSymptom.Size = new System.Drawing.Size(442, 22);
            this.findCCSymptom.TabIndex = 3;
            this.findCCSymptom.ToolTipText = "";
            this.findCCSymptom.SelectionChanged += new System.EventHandler(this.Control_ModifiedChanged);
            this.findCCSymptom.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // spreadObservationItems
            // 
            this.spreadObservationItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadObservationItems.AutoScroll = true;
            this.spreadObservationItems.BackColor = System.Drawing.Color.White;
            this.spreadObservationItems.ColumnName = "RelEduFormObservationItemRelEduFormAssociation";
            this.spreadObservationItems.ControlContextKey = "RelEduFormObservationItemRelEduFormAssociation";
            this.spreadObservationItems.EnableDelete = true;
            this.spreadObservationItems.EnableNew = true;
            this.spreadObservationItems.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.RelEduFormObservationItem);
            this.spreadObservationItems.IncludeHeader = true;
            this.spreadObservationItems.Location = new System.Drawing.Point(6, 96);
            this.spreadObservationItems.Margin = new System.Windows.Forms.Padding(2);
            this.spreadObservationItems.Name = "spreadObservationItems";
            this.spreadObservationItems.RelationColumnName = "RelEduFormAssociationUid";
            this.spreadObservationItems.Size = new System.Drawing.Size(628, 118);
            this.spreadObservationItems.TabIndex = 8;
            this.spreadObservationItems.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlObservationItemFilter";
            this.spreadObservationItems.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlObservationItemFilter);
            this.spreadObservationItems.VaryRowBackground = true;
            this.spreadObservationItems.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.spreadObservationItems.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.spreadObservationItems.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // groupBoxRecurrence
            // 
            this.groupBoxRecurrence.Controls.Add(this.lblRecFrom);
            this.groupBoxRecurrence.Controls.Add(this.numRecurFrom);
            this.groupBoxRecurrence.Controls.Add(this.findRecTimeType);
            this.groupBoxRecurrence.Location = new System.Drawing.Point(301, 30);
            this.groupBoxRecurrence.Name = "groupBoxRecurrence";
            this.groupBoxRecurrence.Size = new System.Drawing.Size(255, 48);
            this.groupBoxRecurrence.TabIndex = 24;
            this.groupBoxRecurrence.TabStop = false;
            this.groupBoxRecurrence.Text = " Recurrence ";
            // 
            // lblRecFrom
            // 
            this.lblRecFrom.AutoSize = true;
            this.lblRecFrom.Location = new System.Drawing.Point(14, 20);
            this.lblRecFrom.Name = "lblRecFrom";
            this.lblRecFrom.Size = new System.Drawing.Size(34, 13);
            this.lblRecFrom.TabIndex = 0;
            this.lblRecFrom.Text = "Every";
            this.lblRecFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numRecurFrom
            // 
            this.numRecurFrom.AllowRollOver = true;
            this.numRecurFrom.ColumnName = "RecurrenceInterval";
            this.numRecurFrom.ControlContextKey = "RecurrenceInterval";
            this.numRecurFrom.IsZeroValidValue = false;
            this.numRecurFrom.Label = this.lblRecFrom;
            this.numRecurFrom.Location = new System.Drawing.Point(58, 18);
            this.numRecurFrom.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numRecurFrom.Name = "numRecurFrom";
            this.numRecurFrom.Size = new System.Drawing.Size(42, 20);
            this.numRecurFrom.TabIndex = 0;
            this.numRecurFrom.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // findRecTimeType
            // 
            this.findRecTimeType.BackColor = System.Drawing.Color.White;
            this.findRecTimeType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findRecTimeType.ColumnName = "RecurTimeTypeUid";
            this.findRecTimeType.ControlContextKey = "RecurTimeTypeUid";
            this.findRecTimeType.DisplayOrderColumn = null;
            this.findRecTimeType.FindTableName = "ListTimeType";
            this.findRecTimeType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findRecTimeType.LabelText = "Units ";
            this.findRecTimeType.Location = new System.Drawing.Point(113, 18);
            this.findRecTimeType.Name = "findRecTimeType";
            this.findRecTimeType.Size = new System.Drawing.Size(129, 22);
            this.findRecTimeType.TabIndex = 2;
            this.findRecTimeType.ToolTipText = "";
            this.findRecTimeType.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // groupDemographic
            // 
            this.groupDemographic.Controls.Add(this.lblGender);
            this.groupDemographic.Controls.Add(this.lblToAge);
            this.groupDemographic.Controls.Add(this.lblFromAge);
            this.groupDemographic.Controls.Add(this.numToAge);
            this.groupDemographic.Controls.Add(this.numFromAge);
            this.groupDemographic.Controls.Add(this.lblAge);
            this.groupDemographic.Controls.Add(this.findGender);
            this.groupDemographic.Controls.Add(this.findAgeTimeType);
            this.groupDemographic.Location = new System.Drawing.Point(8, 30);
            this.groupDemographic.Margin = new System.Windows.Forms.Padding(2);
            this.groupDemographic.Name = "groupDemographic";
            this.groupDemographic.Padding = new System.Windows.Forms.Padding(2);
            this.groupDemographic.Size = new System.Drawing.Size(283, 76);
            this.groupDemographic.TabIndex = 25;
            this.groupDemographic.TabStop = false;
            this.groupDemographic.Text = "Demographic Factors";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(-122, 48);
            this.lblGender.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(42, 13);
            this.lblGender.TabIndex = 18;
            this.lblGender.Text = "Gender";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToAge
            // 
            this.lblToAge.AutoSize = true;
            this.lblToAge.Location = new System.Drawing.Point(87, 24);
            this.lblToAge.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblToAge.Name = "lblToAge";
            this.lblToAge.Size = new System.Drawing.Size(20, 13);
            this.lblToAge.TabIndex = 17;
            this.lblToAge.Text = "To";
            this.lblToAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFromAge
            // 
            this.lblFromAge.AutoSize = true;
            this.lblFromAge.Location = new System.Drawing.Point(5, 24);
            this.lblFromAge.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFromAge.Name = "lblFromAge";
            this.lblFromAge.Size = new System.Drawing.Size(30, 13);
            this.lblFromAge.TabIndex = 16;
            this.lblFromAge.Text = "From";
            this.lblFromAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numToAge
            // 
            this.numToAge.AllowRollOver = true;
            this.numToAge.ColumnName = "AgeTo";
            this.numToAge.ControlContextKey = "AgeTo";
            this.numToAge.IsZeroValidValue = false;
            this.numToAge.Label = this.lblAge;
            this.numToAge.Location = new System.Drawing.Point(113, 22);
            this.numToAge.Margin = new System.Windows.Forms.Padding(2);
            this.numToAge.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numToAge.Name = "numToAge";
            this.numToAge.Size = new System.Drawing.Size(32, 20);
            this.numToAge.TabIndex = 12;
            this.numToAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numToAge.ValueChanged += new System.EventHandler(this.numAge_ValueChanged);
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(-122, 22);
            this.lblAge.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(26, 13);
            this.lblAge.TabIndex = 13;
            this.lblAge.Text = "Age";
            this.lblAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFromAge
            // 
            this.numFromAge.AllowRollOver = true;
            this.numFromAge.ColumnName = "AgeFrom";
            this.numFromAge.ControlContextKey = "AgeFrom";
            this.numFromAge.IsZeroValidValue = false;
            this.numFromAge.Label = this.lblAge;
            this.numFromAge.Location = new System.Drawing.Point(50, 22);
            this.numFromAge.Margin = new System.Windows.Forms.Padding(2);
            this.numFromAge.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numFromAge.Name = "numFromAge";
            this.numFromAge.Size = new System.Drawing.Size(32, 20);
            this.numFromAge.TabIndex = 11;
            this.numFromAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numFromAge.ValueChanged += new System.EventHandler(this.numAge_ValueChanged);
            // 
            // findGender
            // 
            this.findGender.BackColor = System.Drawing.Color.White;
            this.findGender.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findGender.ColumnName = "GenderUid";
            this.findGender.ControlContextKey = "GenderUid";
            this.findGender.FindTableName = "ListGender";
            this.findGender.Label = this.lblRecFrom;
            this.findGender.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findGender.LabelText = "Gender ";
            this.findGender.LeftSideOffset = 53;
            this.findGender.Location = new System.Drawing.Point(5, 48);
            this.findGender.Name = "findGender";
            this.findGender.Size = new System.Drawing.Size(271, 22);
            this.findGender.TabIndex = 15;
            this.findGender.ToolTipText = "";
            this.findGender.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // findAgeTimeType
            // 
            this.findAgeTimeType.BackColor = System.Drawing.Color.White;
            this.findAgeTimeType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAgeTimeType.ColumnName = "AgeTimeTypeUid";
            this.findAgeTimeType.ControlContextKey = "AgeTimeTypeUid";
            this.findAgeTimeType.FindTableName = "ListTimeType";
            this.findAgeTimeType.Label = this.lblAge;
            this.findAgeTimeType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findAgeTimeType.LabelText = "Units ";
            this.findAgeTimeType.Location = new System.Drawing.Point(150, 22);
            this.findAgeTimeType.Name = "findAgeTimeType";
            this.findAgeTimeType.NameColumnName = "AgeTimeType.Name";
            this.findAgeTimeType.Size = new System.Drawing.Size(126, 22);
            this.findAgeTimeType.TabIndex = 14;
            this.findAgeTimeType.ToolTipText = "";
            this.findAgeTimeType.ModifiedChanged += new System.EventHandler(this.Control_ModifiedChanged);
            // 
            // ControlRelEduFormAssociation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupDemographic);
            this.Controls.Add(this.groupBoxRecurrence);
            this.Controls.Add(this.groupConditions);
            this.Controls.Add(this.findEduForm);
            this.Controls.Add(this.labelEduForm);
            this.Name = "ControlRelEduFormAssociation";
            this.Size = new System.Drawing.Size(657, 336);
            ((System.ComponentModel.ISupportInitialize)(this.findEduForm)).EndInit();
            this.groupConditions.ResumeLayout(false);
            this.grpBoxOtherFactors.ResumeLayout(false);
            this.grpBoxOtherFactors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSymptom)).EndInit();
            this.groupBoxRecurrence.ResumeLayout(false);
            this.groupBoxRecurrence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecurFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRecTimeType)).EndInit();
            this.groupDemographic.ResumeLayout(false);
            this.groupDemographic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numToAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFromAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeTimeType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
