/*
 * Edits a hospital round record in a form. Most fields bind to record columns through the base
 * class, while the diagnosis links and the patient-dependent extras are handled here. On load, the
 * base first fills the bound controls. Then the date labels follow the external type, the patient
 * toolbar and graphical-notes slider are built for a selected patient, and the diagnosis picker is
 * filled from the record's relation rows. On save, the picker's selection is diffed against those
 * rows before the base save runs. Changing the patient later reuses or hides the toolbar and
 * rebuilds the slider, and slider changes mark the control modified.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlHospitalRound : PrmDOFormEditControl
    {
        /// <summary>
        /// Last toolbar added to the parent form. It is kept with the patient guid it was built
        /// for, and the pair decides whether a reselected patient reuses it.
        /// </summary>
        private PatientToolStrip patientToolStrip;
        private Guid currentToolStripPatientUid;
        /// <summary>
        /// Current notes slider. It is null until a patient is loaded or chosen, and is replaced,
        /// after detaching the old one, each time CreateDemographicsSlider runs.
        /// </summary>
        private ControlSelectGraphicNote controlSelectGraphicNote;
        /// <summary>
        /// Set true by the slider's Changed handler and visible to derived classes.
        /// </summary>
        protected bool controlSelectGraphicNoteModified;
        private IContainer components;
        private FindTextControl findTextControlPatient;
        private PrmLabel prmLabelPatient;
        private FindTextControl findTextControlProvider;
        private PrmLabel prmLabelProvider;
        private FindTextControl findTextControlSite;
        private PrmLabel prmLabelSite;
        private PrmTextBox prmTextBoxLocation;
        private PrmLabel prmLabelLocation;
        private FindDateBox findDateBoxAdmitDate;
        private PrmLabel prmLabelAdmitDate;
        private FindDateBox findDateBoxDischargeDate;
        private PrmLabel prmLabelDischargeDate;
        protected PrmCheckBox chkInactive;
        private PrmTextBox prmTextBoxNote;
        private PrmLabel prmLabelNote;
        private PrmLabel prmLabelDiagnosis;
        private MobileFindDiagnosis findTextControlDiagnosis;
        private FindTextControl findTextControlExtType;
        private PrmLabel prmLabelExtType;

        /// <summary>
        /// Opens the control editable, so the patient picker stays selectable.
        /// </summary>
        public ControlHospitalRound() : this(false)
        {
        }

        public ControlHospitalRound(bool readOnly)
        {
            InitializeComponent();
            // Read-only locks only the patient picker. Other fields are unaffected here.
            if (readOnly)
                findTextControlPatient.ReadOnly = true;
        }

        /// <summary>
        /// Returns null for both the name text box and the user-defined checkbox, so the base class
        /// gets neither from this control.
        /// </summary>
        public override PrmTextBox NameTextBox => null;

        public override PrmCheckBox UserDefinedCheckBox => null;

        /// <summary>
        /// Fetches the record by guid through the LoadHospitalRound object graph and wraps it in a
        /// PrmDataObject. The cast throws if the fetched object is not an IGeneralObject.
        /// </summary>
        public override PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure,
            Type businessObjectType, Guid guid)
        {
            // An empty guid means there is no stored record to fetch.
            if (guid == Guid.Empty)
                return null;

            var hospitalRound = objectContext.FetchObjectGraph<IEntityObject>("LoadHospitalRound", guid);

            return new PrmDataObject((IGeneralObject) hospitalRound);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Diagnosis links are not column-bound, so they are synced into the record's relation
            // collection before the base save runs.
            saveHospitalRoundDiagnosis();
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Requires DataObject.GO to be a HospitalRound. Selected diagnoses and existing rows are
        /// matched with ContainedInList in both directions.
        /// </summary>
        private void saveHospitalRoundDiagnosis()
        {
            var hospitalRound = (HospitalRound) DataObject.GO;

            // Take a snapshot before any rows are added, so new links are not treated as old ones
            // and removed in the second loop.
            var oldDiagnoses = new List<IDiagnosis>();
            foreach (RelHospitalRoundDiagnosis relHospitalRoundDiagnosis in
                hospitalRound.RelHospitalRoundDiagnosisHospitalRound)
                oldDiagnoses.Add(relHospitalRoundDiagnosis);

            var currentDiagnoses = findTextControlDiagnosis.SelectedDiagnoses;
            // Links only diagnoses not already present. For example, old {A, B} and selected {B,
            // C} adds C, deletes A and leaves B untouched.
            foreach (var diagnosis in currentDiagnoses)
                if (!diagnosis.ContainedInList(oldDiagnoses))
                {
                    // The new row is created in the round's own object context and pointed at the
                    // round by its HospitalRoundUid before MapTo(diagnosis) runs.
                    var relHospitalRoundDiagnosis =
                        new RelHospitalRoundDiagnosisFactory(hospitalRound.Context).CreateObject();
                    relHospitalRoundDiagnosis.HospitalRoundUid = hospitalRound.HospitalRoundUid;
                    relHospitalRoundDiagnosis.MapTo(diagnosis);
                    hospitalRound.RelHospitalRoundDiagnosisHospitalRound.Add(relHospitalRoundDiagnosis);
                }

            // The loop walks the snapshot, not the live relation collection, so removing rows from
            // that collection inside the loop does not disturb the enumeration.
            foreach (var oldDiagnosis in oldDiagnoses)
                if (!oldDiagnosis.ContainedInList(currentDiagnoses))
                {
                    // The cast holds because the snapshot was filled only from
                    // RelHospitalRoundDiagnosis rows.
                    var relHospitalRoundDiagnosis = (RelHospitalRoundDiagnosis) oldDiagnosis;
                    hospitalRound.RelHospitalRoundDiagnosisHospitalRound.Remove(relHospitalRoundDiagnosis);
                    relHospitalRoundDiagnosis.Delete();
                }
        }

        /// <summary>
        /// Each relation row is wrapped as a picker item and appended to SelectedItems.
        /// ShowSelectedItems runs even when GO is null, so the display is refreshed in both cases.
        /// </summary>
        private void loadHospitalRoundDiagnosis()
        {
            var hospitalRound = (HospitalRound) DataObject.GO;
            if (hospitalRound != null)
                foreach (RelHospitalRoundDiagnosis relHospitalRoundDiagnosis in
                    hospitalRound.RelHospitalRoundDiagnosisHospitalRound)
                {
                    var selectedItemDiagnosis = new SelectedItemDiagnosis(relHospitalRoundDiagnosis);
                    findTextControlDiagnosis.SelectedItems.Add(selectedItemDiagnosis);
                }

            findTextControlDiagnosis.ShowSelectedItems();
        }

        public override void LoadData()
        {
            // The base load fills the column-bound controls, which the external-type and patient
            // steps below read.
            base.LoadData();

            // Called directly after base.LoadData so the date labels match the loaded external
            // type.
            findTextControlExtType_SelectionChanged(this, EventArgs.Empty);

            // The toolbar and notes slider need a patient, so they are skipped when none is set.
            if (findTextControlPatient.SelectedGuid != Guid.Empty)
            {
                AddPatientToolStripIfPatientSelected();
                CreateDemographicsSlider(findTextControlPatient.SelectedGuid);
            }

            // The diagnosis picker has no ColumnName, so it is filled here from the relation rows.
            loadHospitalRoundDiagnosis();
        }

        /// <summary>
        /// Reads ParentDOForm's IsReadOnly and ObjectContext, so the parent form must be set. The
        /// new slider follows the form's read-only state and loads attachments of the Patient
        /// context type for patientUid.
        /// </summary>
        private void CreateDemographicsSlider(Guid patientUid)
        {
            // Detach the previous slider first, so changing patient leaves only one slider on the
            // form.
            if (controlSelectGraphicNote != null)
            {
                controlSelectGraphicNote.RemoveSliderFromForm(ParentDOForm);
                controlSelectGraphicNote = null;
            }

            controlSelectGraphicNote = new ControlSelectGraphicNote();
            controlSelectGraphicNote.ReadOnly = ParentDOForm.IsReadOnly;
            controlSelectGraphicNote.Changed += controlSelectGraphicNote_Changed;
            controlSelectGraphicNote.AttachSliderToForm(ParentDOForm, null);

            controlSelectGraphicNote.InitData(ParentDOForm.ObjectContext,
                UDFAttachmentGroup.AttachmentContextTypes.Patient, patientUid, null);
            controlSelectGraphicNote.LoadDataAndUI();
        }

        /// <summary>
        /// Any guid other than SystemGuid.CPOExternalType, including Guid.Empty when nothing is
        /// chosen, restores the admission labels.
        /// </summary>
        private void findTextControlExtType_SelectionChanged(object sender, EventArgs e)
        {
            // Only the labels change. Both boxes still bind to the AdmitDate and DischargeDate
            // columns.
            if (findTextControlExtType.SelectedGuid == SystemGuid.CPOExternalType)
            {
                prmLabelAdmitDate.Text = @"Effective Date";
                prmLabelDischargeDate.Text = @"Expiration Date";
            }
            else
            {
                prmLabelAdmitDate.Text = @"Admit Date";
                prmLabelDischargeDate.Text = @"Discharge Date";
            }
        }

        /// <summary>
        /// The toolbar is updated even when the patient is cleared, so it gets hidden. The slider
        /// is rebuilt only for a non-empty patient.
        /// </summary>
        private void findTextControlPatient_SelectionChanged(object sender, EventArgs e)
        {
            AddPatientToolStripIfPatientSelected();
            if (findTextControlPatient.SelectedGuid != Guid.Empty)
                CreateDemographicsSlider(findTextControlPatient.SelectedGuid);
        }

        private void controlSelectGraphicNote_Changed(object sender, EventArgs e)
        {
            // Marks the form dirty and records that the graphical notes changed.
            controlSelectGraphicNoteModified = true;
            Modified = true;
            controlSelectGraphicNote.Refresh();
        }

        private void AddPatientToolStripIfPatientSelected()
        {
            if (findTextControlPatient.SelectedGuid != Guid.Empty)
            {
                // For the same patient, the existing toolbar is shown again instead of adding a
                // second one.
                if (patientToolStrip != null && findTextControlPatient.SelectedGuid == currentToolStripPatientUid)
                {
                    patientToolStrip.Visible = true;
                    return;
                }

                // The parent form is cast to IPrmForm, so this control must be hosted in such a
                // form. The new toolbar and its patient are recorded for the reuse check above.
                patientToolStrip = PatientToolStrip.AddPatientToolStrip((IPrmForm) ParentForm,
                    findTextControlPatient.SelectedGuid, PatientToolStrip.HideButtonsEnum.None);
                currentToolStripPatientUid = findTextControlPatient.SelectedGuid;
            }
            else
            {
                // With no patient, the toolbar is only hidden, so reselecting the same patient
                // reuses it.
                if (patientToolStrip != null)
                    patientToolStrip.Visible = false;
            }
        }

        private void controlSelectGraphicNote_AsyncLoadCompleted(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and binds most of them to record columns through ColumnName. The
        /// provider picker is multi-select and stored through its RelationTable, while the
        /// diagnosis picker has neither setting and is synced by hand in the load and save methods.
        /// The patient and external-type pickers raise SelectionChanged into the handlers above.
        /// Patient, site and admit date are marked Required.
        /// </summary>
        private void InitializeComponent()
        {
            prmLabelExtType = new PrmLabel();
            findTextControlExtType = new FindTextControl();
            prmLabelProvider = new PrmLabel();
            prmLabelNote = new PrmLabel();
            prmTextBoxNote = new PrmTextBox();
            chkInactive = new PrmCheckBox();
            findDateBoxDischargeDate = new FindDateBox();
            prmLabelDischargeDate = new PrmLabel();
            findDateBoxAdmitDate = new FindDateBox();
            prmLabelAdmitDate = new PrmLabel();
            prmTextBoxLocation = new PrmTextBox();
            prmLabelLocation = new PrmLabel();
            findTextControlSite = new FindTextControl();
            prmLabelSite = new PrmLabel();
            findTextControlDiagnosis = new MobileFindDiagnosis();
            prmLabelDiagnosis = new PrmLabel();
            findTextControlProvider = new FindTextControl();
            findTextControlPatient = new FindTextControl();
            prmLabelPatient = new PrmLabel();
            ((ISupportInitialize) findTextControlExtType).BeginInit();
            ((ISupportInitialize) prmTextBoxNote).BeginInit();
            ((ISupportInitialize) prmTextBoxLocation).BeginInit();
            ((ISupportInitialize) findTextControlSite).BeginInit();
            ((ISupportInitialize) findTextControlDiagnosis).BeginInit();
            ((ISupportInitialize) findTextControlProvider).BeginInit();
            ((ISupportInitialize) findTextControlPatient).BeginInit();
            SuspendLayout();
            // 
            // prmLabelExtType
            // 
            prmLabelExtType.AutoSize = true;
            prmLabelExtType.Location = new System.Drawing.Point(7, 74);
            prmLabelExtType.Margin = new Padding(4, 0, 4, 0);
            prmLabelExtType.Name = "prmLabelExtType";
            prmLabelExtType.Size = new System.Drawing.Size(72, 13);
            prmLabelExtType.TabIndex = 475;
            prmLabelExtType.Text = "&External Type";
            prmLabelExtType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlExtType
            // 
            findTextControlExtType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            findTextControlExtType.BackColor = System.Drawing.SystemColors.Control;
            findTextControlExtType.ColumnName = "ExternalTypeUid";
            findTextControlExtType.ControlContextKey = "ExternalTypeUid";
            findTextControlExtType.FindTableName = "ExternalPatientType";
            findTextControlExtType.Label = prmLabelProvider;
            findTextControlExtType.Location = new System.Drawing.Point(120, 69);
            findTextControlExtType.Margin = new Padding(4);
            findTextControlExtType.Name = "findTextControlExtType";
            findTextControlExtType.Size = new System.Drawing.Size(265, 25);
            findTextControlExtType.TabIndex = 474;
            findTextControlExtType.ToolTipText = "Press to search External Type.";
            findTextControlExtType.SelectionChanged += findTextControlExtType_SelectionChanged;
            // 
            // prmLabelProvider
            // 
            prmLabelProvider.AutoSize = true;
            prmLabelProvider.Location = new System.Drawing.Point(7, 43);
            prmLabelProvider.Margin = new Padding(4, 0, 4, 0);
            prmLabelProvider.Name = "prmLabelProvider";
            prmLabelProvider.Size = new System.Drawing.Size(46, 13);
            prmLabelProvider.TabIndex = 461;
            prmLabelProvider.Text = "&Provider";
            prmLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelNote
            // 
            prmLabelNote.AutoSize = true;
            prmLabelNote.Location = new System.Drawing.Point(7, 265);
            prmLabelNote.Margin = new Padding(4, 0, 4, 0);
            prmLabelNote.Name = "prmLabelNote";
            prmLabelNote.Size = new System.Drawing.Size(30, 13);
            prmLabelNote.TabIndex = 473;
            prmLabelNote.Text = "&Note";
            prmLabelNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNote
            // 
            prmTextBoxNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            prmTextBoxNote.ColumnName = "Notes";
            prmTextBoxNote.ControlContextKey = "Notes";
            prmTextBoxNote.Label = prmLabelNote;
            prmTextBoxNote.Location = new System.Drawing.Point(120, 258);
            prmTextBoxNote.Margin = new Padding(4);
            prmTextBoxNote.Mask = null;
            prmTextBoxNote.Multiline = true;
            prmTextBoxNote.Name = "prmTextBoxNote";
            prmTextBoxNote.OnEnterValue = null;
            prmTextBoxNote.Size = new System.Drawing.Size(265, 103);
            prmTextBoxNote.TabIndex = 472;
            // 
            // chkInactive
            // 
            chkInactive.AutoSize = true;
            chkInactive.ColumnName = "Inactive";
            chkInactive.ControlContextKey = "Inactive";
            chkInactive.FlatStyle = FlatStyle.Standard;
            chkInactive.Location = new System.Drawing.Point(7, 375);
            chkInactive.Margin = new Padding(4);
            chkInactive.Name = "chkInactive";
            chkInactive.Size = new System.Drawing.Size(64, 17);
            chkInactive.TabIndex = 471;
            chkInactive.Text = "Inactive";
            // 
            // findDateBoxDischargeDate
            // 
            findDateBoxDischargeDate.BackColor = System.Drawing.SystemColors.Control;
            findDateBoxDischargeDate.ColumnName = "DischargeDate";
            findDateBoxDischargeDate.ControlContextKey = "DischargeDate";
            findDateBoxDischargeDate.Label = prmLabelDischargeDate;
            findDateBoxDischargeDate.Location = new System.Drawing.Point(120, 194);
            findDateBoxDischargeDate.Margin = new Padding(4);
            findDateBoxDischargeDate.Name = "findDateBoxDischargeDate";
            findDateBoxDischargeDate.Size = new System.Drawing.Size(131, 27);
            findDateBoxDischargeDate.TabIndex = 470;
            // 
            // prmLabelDischargeDate
            // 
            prmLabelDischargeDate.AutoSize = true;
            prmLabelDischargeDate.Location = new System.Drawing.Point(7, 201);
            prmLabelDischargeDate.Margin = new Padding(4, 0, 4, 0);
            prmLabelDischargeDate.Name = "prmLabelDischargeDate";
            prmLabelDischargeDate.Size = new System.Drawing.Size(79, 13);
            prmLabelDischargeDate.TabIndex = 469;
            prmLabelDischargeDate.Text = "&Discharge date";
            prmLabelDischargeDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxAdmitDate
            // 
            findDateBoxAdmitDate.BackColor = System.Drawing.SystemColors.Control;
            findDateBoxAdmitDate.ColumnName = "AdmitDate";
            findDateBoxAdmitDate.ControlContextKey = "AdmitDate";
            findDateBoxAdmitDate.Label = prmLabelAdmitDate;
            findDateBoxAdmitDate.Location = new System.Drawing.Point(120, 161);
            findDateBoxAdmitDate.Margin = new Padding(4);
            findDateBoxAdmitDate.Name = "findDateBoxAdmitDate";
            findDateBoxAdmitDate.Required = true;
            findDateBoxAdmitDate.Size = new System.Drawing.Size(131, 27);
            findDateBoxAdmitDate.TabIndex = 468;
            // 
            // prmLabelAdmitDate
            // 
            prmLabelAdmitDate.AutoSize = true;
            prmLabelAdmitDate.Location = new System.Drawing.Point(7, 167);
            prmLabelAdmitDate.Margin = new Padding(4, 0, 4, 0);
            prmLabelAdmitDate.Name = "prmLabelAdmitDate";
            prmLabelAdmitDate.Size = new System.Drawing.Size(57, 13);
            prmLabelAdmitDate.TabIndex = 467;
            prmLabelAdmitDate.Text = "&Admit date";
            prmLabelAdmitDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxLocation
            // 
            prmTextBoxLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            prmTextBoxLocation.ColumnName = "Location";
            prmTextBoxLocation.ControlContextKey = "Location";
            prmTextBoxLocation.Location = new System.Drawing.Point(120, 130);
            prmTextBoxLocation.Margin = new Padding(4);
            prmTextBoxLocation.Mask = null;
            prmTextBoxLocation.Name = "prmTextBoxLocation";
            prmTextBoxLocation.OnEnterValue = null;
            prmTextBoxLocation.Size = new System.Drawing.Size(265, 25);
            prmTextBoxLocation.TabIndex = 466;
            // 
            // prmLabelLocation
            // 
            prmLabelLocation.AutoSize = true;
            prmLabelLocation.Location = new System.Drawing.Point(7, 135);
            prmLabelLocation.Margin = new Padding(4, 0, 4, 0);
            prmLabelLocation.Name = "prmLabelLocation";
            prmLabelLocation.Size = new System.Drawing.Size(48, 13);
            prmLabelLocation.TabIndex = 465;
            prmLabelLocation.Text = "&Location";
            prmLabelLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlSite
            // 
            findTextControlSite.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            findTextControlSite.BackColor = System.Drawing.SystemColors.Control;
            findTextControlSite.ColumnName = "ServiceSiteUid";
            findTextControlSite.ControlContextKey = "ServiceSiteUid";
            findTextControlSite.FindTableName = "ListServiceSite";
            findTextControlSite.Label = prmLabelSite;
            findTextControlSite.Location = new System.Drawing.Point(120, 100);
            findTextControlSite.Margin = new Padding(4);
            findTextControlSite.Name = "findTextControlSite";
            findTextControlSite.Required = true;
            findTextControlSite.Size = new System.Drawing.Size(265, 25);
            findTextControlSite.TabIndex = 464;
            findTextControlSite.ToolTipText = "";
            // 
            // prmLabelSite
            // 
            prmLabelSite.AutoSize = true;
            prmLabelSite.Location = new System.Drawing.Point(7, 105);
            prmLabelSite.Margin = new Padding(4, 0, 4, 0);
            prmLabelSite.Name = "prmLabelSite";
            prmLabelSite.Size = new System.Drawing.Size(25, 13);
            prmLabelSite.TabIndex = 463;
            prmLabelSite.Text = "&Site";
            prmLabelSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlDiagnosis
            // 
            findTextControlDiagnosis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            findTextControlDiagnosis.BackColor = System.Drawing.SystemColors.Control;
            findTextControlDiagnosis.Label = prmLabelDiagnosis;
            findTextControlDiagnosis.Location = new System.Drawing.Point(120, 228);
            findTextControlDiagnosis.Margin = new Padding(4);
            findTextControlDiagnosis.MultiSelect = true;
            findTextControlDiagnosis.Name = "findTextControlDiagnosis";
            findTextControlDiagnosis.Size = new System.Drawing.Size(265, 25);
            findTextControlDiagnosis.TabIndex = 462;
            findTextControlDiagnosis.ToolTipText = "";
            // 
            // prmLabelDiagnosis
            // 
            prmLabelDiagnosis.AutoSize = true;
            prmLabelDiagnosis.Location = new System.Drawing.Point(7, 233);
            prmLabelDiagnosis.Margin = new Padding(4, 0, 4, 0);
            prmLabelDiagnosis.Name = "prmLabelDiagnosis";
            prmLabelDiagnosis.Size = new System.Drawing.Size(53, 13);
            prmLabelDiagnosis.TabIndex = 461;
            prmLabelDiagnosis.Text = "&Diagnosis";
            prmLabelDiagnosis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlProvider
            // 
            findTextControlProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            findTextControlProvider.BackColor = System.Drawing.SystemColors.Control;
            findTextControlProvider.ColumnName = "ProviderUid";
            findTextControlProvider.ControlContextKey = "ProviderUid";
            findTextControlProvider.FindTableName = "ViewProvider";
            findTextControlProvider.Label = prmLabelProvider;
            findTextControlProvider.Location = new System.Drawing.Point(120, 38);
            findTextControlProvider.Margin = new Padding(4);
            findTextControlProvider.MultiSelect = true;
            findTextControlProvider.Name = "findTextControlProvider";
            findTextControlProvider.RelationTable = "RelHospitalRoundProviderHospitalRound";
            findTextControlProvider.Size = new System.Drawing.Size(265, 25);
            findTextControlProvider.TabIndex = 462;
            findTextControlProvider.ToolTipText = "";
            // 
            // findTextControlPatient
            // 
            findTextControlPatient.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            findTextControlPatient.BackColor = System.Drawing.SystemColors.Control;
            findTextControlPatient.ColumnName = "PatientUid";
            findTextControlPatient.ControlContextKey = "PatientUid";
            findTextControlPatient.FindTableName = "ViewFindPatient";
            findTextControlPatient.Label = prmLabelPatient;
            findTextControlPatient.Location = new System.Drawing.Point(120, 7);
            findTextControlPatient.Margin = new Padding(4);
            findTextControlPatient.Name = "findTextControlPatient";
            findTextControlPatient.Required = true;
            findTextControlPatient.Size = new System.Drawing.Size(265, 25);
            findTextControlPatient.TabIndex = 460;
            findTextControlPatient.ToolTipText = "";
            findTextControlPatient.SelectionChanged += findTextControlPatient_SelectionChanged;
            // 
            // prmLabelPatient
            // 
            prmLabelPatient.AutoSize = true;
            prmLabelPatient.Location = new System.Drawing.Point(7, 12);
            prmLabelPatient.Margin = new Padding(4, 0, 4, 0);
            prmLabelPatient.Name = "prmLabelPatient";
            prmLabelPatient.Size = new System.Drawing.Size(40, 13);
            prmLabelPatient.TabIndex = 459;
            prmLabelPatient.Text = "Pa&tient";
            prmLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlHospitalRound
            // 
            AutoSize = true;
            Controls.Add(prmLabelExtType);
            Controls.Add(findTextControlExtType);
            Controls.Add(prmLabelNote);
            Controls.Add(prmTextBoxNote);
            Controls.Add(chkInactive);
            Controls.Add(findDateBoxDischargeDate);
            Controls.Add(prmLabelDischargeDate);
            Controls.Add(findDateBoxAdmitDate);
            Controls.Add(prmLabelAdmitDate);
            Controls.Add(prmTextBoxLocation);
            Controls.Add(prmLabelLocation);
            Controls.Add(findTextControlSite);
            Controls.Add(prmLabelSite);
            Controls.Add(findTextControlDiagnosis);
            Controls.Add(prmLabelDiagnosis);
            Controls.Add(findTextControlProvider);
            Controls.Add(prmLabelProvider);
            Controls.Add(findTextControlPatient);
            Controls.Add(prmLabelPatient);
            IsFormResizable = true;
            Margin = new Padding(4);
            Name = "ControlHospitalRound";
            Size = new System.Drawing.Size(397, 405);
            ((ISupportInitialize) findTextControlExtType).EndInit();
            ((ISupportInitialize) prmTextBoxNote).EndInit();
            ((ISupportInitialize) prmTextBoxLocation).EndInit();
            ((ISupportInitialize) findTextControlSite).EndInit();
            ((ISupportInitialize) findTextControlDiagnosis).EndInit();
            ((ISupportInitialize) findTextControlProvider).EndInit();
            ((ISupportInitialize) findTextControlPatient).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
