/*
 * Edits a chronic care management record (a PatientCareManagement) for a patient, either chosen in
 * a picker or fixed by the constructor. LoadData runs the base load, locks the patient when one is
 * fixed, builds the attachment slider, and fills the diagnosis picker from the record's diagnosis
 * link rows. SaveData checks for a CCM payer, stamps the care type and warns when fewer than two
 * diagnoses are picked. It then syncs the link rows with the picker and writes the picker order
 * onto the patient's diagnosis history rows before calling the base save. forPatientUid and the
 * findDiagnosis selections are the state these steps share.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlCareManagementCCM : PrmDOFormEditControl
	{
        /// <summary>
        /// With this constructor forPatientUid stays Guid.Empty, so the patient comes from the
        /// picker or from the record itself.
        /// </summary>
        public ControlCareManagementCCM()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Guid.Empty means no fixed patient. The save and lookup helpers then fall back to the
        /// record's PatientUid.
        /// </summary>
        private Guid forPatientUid = Guid.Empty;
        /// <summary>
        /// The patient id is only stored here. LoadData applies it to the pickers, the label and
        /// the record.
        /// </summary>
        public ControlCareManagementCCM(Guid inPatientUid)
        {
            forPatientUid = inPatientUid;
            InitializeComponent();
        }

		/// <summary>
		/// This edit form has no name box or user-defined checkbox.
		/// </summary>
		public override PrmTextBox NameTextBox 
		{
			get 
			{
				return null;
			}
		}

		public override PrmCheckBox UserDefinedCheckBox 
		{
			get 
			{
				return null;
			}
		}

		/// <summary>
		/// storedProcedure and businessObjectType are not used; the graph always comes from the
		/// LoadPatientCareManagement fetch. An empty guid gives null instead of a fetch.
		/// </summary>
		public override PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure, Type businessObjectType, Guid guid) 
		{
		    if (guid == Guid.Empty) 
		    {
		        return null;
		    }
		    IEntityObject o = objectContext.FetchObjectGraph<IEntityObject>("LoadPatientCareManagement", guid);
			return new PrmDataObject(o);
		}

        public override bool SaveData(bool bBypassRequiredCheck) 
		{
		    // A null GO stays null through the double cast and is caught below; a GO of any other
		    // type makes the cast throw.
		    PatientCareManagement pcm = (PatientCareManagement)(object)DataObject.GO;
            if (pcm == null) 
            {
                return false;
            }
            // The payer check runs before any field or link is touched, so a failed check leaves
            // the object unchanged.
            if (!ControlCareManagementCPO.ValidateThatInsuranceHasCcmPayer(pcm.Context, pcm.PatientUid, false)) 
            {
                return false;
            }

            // This is set before the diagnosis warning, so a Cancel there returns false with the
            // care type already changed on the object.
            pcm.CareTypeUid = SystemGuid.ChronicCareManagementType;

            // The check counts raw selections, so entries skipped later for an empty or unresolved
            // key still count toward the two. It only warns: OK saves with fewer than two, and
            // Cancel aborts.
            if (findDiagnosis.SelectedItems.Count < 2 && MessageBox.Show("You must have at least two diagnoses on a CCM definition to create superbills from it.\r\nDo you want to save?", "Warning: Definition Incomplete", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                return false;
            }

            // Links are rebuilt before the base save runs, so the base save sees the final
            // diagnosis set.
            SavePatientCareManagementDiagnosis();
            // The result is whatever the base save reports. The link and history-order edits made
            // above are not undone if it fails.
            return base.SaveData(bBypassRequiredCheck);
		}

        /// <summary>
        /// Syncs the link rows with the picker. Existing links are reused, new selections get new
        /// links, and links no longer selected are removed and deleted. Order follows selection
        /// order.
        /// </summary>
        private void SavePatientCareManagementDiagnosis() 
        {
	        PatientCareManagement pcm = (PatientCareManagement)(object)DataObject.GO;
            // A snapshot of the links taken before any are added, so links created in the loop
            // below are never candidates for removal.
            List<IDiagnosis> dxList = new List<IDiagnosis>();
	        foreach (RelPatientCareManagementDiagnosis r in pcm.RelPatientCareManagementDiagnosisPatientCareManagement) 
	        {
                dxList.Add(r);
	        }
            List<IDiagnosis> selectedDxList = new List<IDiagnosis>();
		    // Each picker key is resolved through ViewFindActiveDxFactory. Only keys it finds take
		    // part in the sync.
		    ViewFindActiveDxFactory dxFactory = new ViewFindActiveDxFactory(pcm.Context);
		    foreach (SelectedItem item in findDiagnosis.SelectedItems) 
		    {
			    // Selections with an empty key or no active diagnosis match are dropped silently.
			    if (item.GuidKey != Guid.Empty) 
			    {
		            ViewFindActiveDx dx = dxFactory.FindObject(item.GuidKey);
				    if (dx != null) 
				    {
                        selectedDxList.Add(dx);
				    }
			    }
		    }
			RelPatientCareManagementDiagnosisFactory factory = new RelPatientCareManagementDiagnosisFactory(pcm.Context);
			int displayOrder = 0;
            foreach (IDiagnosis dx in selectedDxList) 
		    {
                // A resolved selection that GetFromList matches to an existing link reuses that
                // link, keeping its row and only renumbering it.
                RelPatientCareManagementDiagnosis r =  (RelPatientCareManagementDiagnosis)dx.GetFromList(dxList);
			    if (r == null) 
			    {
                    r = factory.CreateObject();
				    r.PatientCareManagementUid = pcm.PatientCareManagementUid;
                    r.MapTo(dx);
                    pcm.RelPatientCareManagementDiagnosisPatientCareManagement.Add(r);
			    }
			    // DisplayOrder counts only resolved selections. For example, picks A, B and C with
			    // B unresolved give A=0 and C=1.
			    r.DisplayOrder = displayOrder;
			    displayOrder++;
		    }
            // Walks the snapshot. Any old link that ContainedInList does not match to a resolved
            // selection is detached from the collection and then deleted.
            foreach (IDiagnosis dx in dxList)
            {
                if (!dx.ContainedInList(selectedDxList))
                {
                    RelPatientCareManagementDiagnosis r = (RelPatientCareManagementDiagnosis)dx;
                    pcm.RelPatientCareManagementDiagnosisPatientCareManagement.Remove(r);
                    r.Delete();
                }
            }
		    // Runs after the links are rebuilt and uses the same picker selections.
		    SetDiagnosisOrder(pcm);
        }

        /// <summary>
        /// Copies the picker order onto the patient's current history rows. It looks them up by
        /// forPatientUid, or by the record's patient when the control was opened without one, so
        /// it does nothing unless the patient and history list resolve for that id.
        /// </summary>
        private void SetDiagnosisOrder(PatientCareManagement pcm) 
        {
		    // For example, with forPatientUid empty and the record's PatientUid set to P, the
		    // patient and history list are looked up for P.
		    Guid patientUid = forPatientUid == Guid.Empty && pcm != null ? pcm.PatientUid : forPatientUid;
		    PatientFactory patientFactory = new PatientFactory(DataObject.Context);
		    Patient patient = patientFactory.FindObject(patientUid);
		    IEntityObjectList pphdList = (IEntityObjectList)DataObject.Context.FetchEntityList("LoadPatientProblemDiagnosisHistory", "@PatientUid", patientUid);
            if (pcm != null && patient != null && pphdList!=null)
            {
                // This counter is separate from the link DisplayOrder. A diagnosis that resolves
                // but has no history row gets a link number but no history number, so the two
                // sequences can differ.
                int iDisplay = 0;
                ViewFindActiveDxFactory dxFactory = new ViewFindActiveDxFactory(pcm.Context);
                foreach (SelectedItem item in findDiagnosis.SelectedItems)
                {
                    // Unlike the save loop, keys are not checked for Guid.Empty here. The lookup
                    // result alone decides.
                    ViewFindActiveDx dx = dxFactory.FindObject(item.GuidKey);
                    if (dx != null)
                    {
                        // The history row is found by the diagnosis's Code9 and Code10 pair. The
                        // helper works out the patient id the same way as above.
                        PatientProblemDiagnosisHistory pphd = GetPatientProblemDiagnosisHistoryFromCCMDX(DataObject.Context, dx.Code9, dx.Code10);

                        // Diagnoses with no matching history row are skipped and do not use up an
                        // order number.
                        if (pphd != null)
                        {
                            pphd.DisplayOrder = iDisplay;
                            iDisplay++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the newest current, active, non-deleted, non-problem history row for this code
        /// pair. When several match, the latest LastModifiedDate wins.
        /// </summary>
        private PatientProblemDiagnosisHistory GetPatientProblemDiagnosisHistoryFromCCMDX(ObjectContext objectContext, string code09, string code10)
        {
            // Same patient choice as SetDiagnosisOrder, but uses 'as', so a GO that is not a
            // PatientCareManagement leaves the id empty.
            Guid patientUid = forPatientUid;
            PatientCareManagement ownerPcm = DataObject.GO as PatientCareManagement;
            if (patientUid == Guid.Empty && ownerPcm != null)
            {
                patientUid = ownerPcm.PatientUid;
            }
            FetchSpecification spec = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
            spec.Qualifier = Neo.Core.Qualifier.Format("PatientUid={0} AND Code9={1} AND Code10={2} AND IsCurrentHistoryRow=true AND ProblemStatus.ActiveStatus=true AND IsDelete=false AND IsPatientProblem=false", patientUid, code09, code10);
            spec.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) };
            // With the descending LastModifiedDate sort, a limit of one keeps only the newest
            // match. Callers treat a null result as no matching row.
            spec.FetchLimit = 1;
            PatientProblemDiagnosisHistory pphd = objectContext.GetObject<PatientProblemDiagnosisHistory>(spec);
            return pphd;
        }

        /// <summary>
        /// Fills the diagnosis picker from the record's links by mapping each link to its current
        /// history row. Links with no matching row are not shown.
        /// </summary>
        private void loadPatientCareManagementDiagnosis()
        {
            PatientCareManagement pcm = (PatientCareManagement)(object)DataObject.GO;
            if (pcm != null)
            {
                // Keyed by history row, so two links that map to the same row appear once. Walking
                // links by DisplayOrder decides which link is kept.
                Dictionary<PatientProblemDiagnosisHistory, RelPatientCareManagementDiagnosis> dxHistoryList = new Dictionary<PatientProblemDiagnosisHistory, RelPatientCareManagementDiagnosis>();
		        foreach (RelPatientCareManagementDiagnosis r in pcm.RelPatientCareManagementDiagnosisPatientCareManagement.OrderBy(s => s.DisplayOrder)) 
		        {
				    PatientProblemDiagnosisHistory dx = GetPatientProblemDiagnosisHistoryFromCCMDX(pcm.Context, r.Code9, r.Code10);
				    if (dx != null && !dxHistoryList.ContainsKey(dx)) 
				    {
                        dxHistoryList.Add(dx, r);
				    }
		        }
                if (dxHistoryList.Count > 0)
                {
                    // The picker is ordered by the history rows' DisplayOrder, not the link order,
                    // which is why SetDiagnosisOrder writes it back on save.
                    var orderedDxHistoryList = dxHistoryList.Keys.OrderBy(x => x.DisplayOrder);
                    foreach (PatientProblemDiagnosisHistory dx in orderedDxHistoryList)
                    {
                        SelectedItemDiagnosis newItem = new SelectedItemDiagnosis(dx);
                        // The key is the history row id, so SavePatientCareManagementDiagnosis
                        // must resolve selections by that id.
                        newItem.GuidKey = dx.PatientProblemDiagnosisHistoryUid;
                        findDiagnosis.SelectedItems.Add(newItem);
                    }
                }
            }
            // Runs even when there is no record or nothing was added, so the picker always
            // redraws.
            findDiagnosis.ShowSelectedItems(true);
        }

        /// <summary>
        /// Created in InitializeComponent. LoadData replaces its text with the patient's name when
        /// the patient is fixed.
        /// </summary>
        PrmLabel patientLabel = null;

        /// <summary>
        /// Builds the attachment slider for the patient's attachments and attaches it to the parent
        /// form. The slider is read-only when that form is read-only.
        /// </summary>
        private void CreateDemographicsSlider(Guid patientUid)
        {
            // When the patient is fixed and unchanged, the existing slider is kept rather than
            // rebuilt.
            if (controlSelectGraphicNote != null && patientFindControl.ReadOnly && patientUid==patientFindControl.SelectedGuid)
            {
                return;
            }
            // Removes the old slider first so only one is attached to the form.
            if (controlSelectGraphicNote != null)
            {
                controlSelectGraphicNote.RemoveSliderFromForm(base.ParentDOForm);
                controlSelectGraphicNote = null;
            }
            // The Changed handler is hooked before the slider loads its data. InitData comes
            // before LoadDataAndUI.
            controlSelectGraphicNote = new ControlSelectGraphicNote();
            controlSelectGraphicNote.ReadOnly = base.ParentDOForm.IsReadOnly;
            controlSelectGraphicNote.Changed += new EventHandler(controlSelectGraphicNote_Changed);
            this.controlSelectGraphicNote.AttachSliderToForm(base.ParentDOForm, null);
            controlSelectGraphicNote.InitData(base.ParentDOForm.ObjectContext, BusinessObject.UDFAttachmentGroup.AttachmentContextTypes.Patient, patientUid, null);
            controlSelectGraphicNote.LoadDataAndUI();
        }

		public override void LoadData() 
		{
			// The base load runs first so DataObject is populated before the patient and diagnoses
			// are applied.
			base.LoadData();

			// With a fixed patient, the picker is filled, locked and hidden, and the label shows
			// the name instead.
			if (forPatientUid != Guid.Empty)
			{
				// The picker gets the fixed id and keeps it in its control context under
				// PatientUid.
				patientFindControl.SelectedGuid = forPatientUid;
				patientFindControl.ControlContext.Add("PatientUid", forPatientUid);
				patientFindControl.ReadOnly = true;
				PatientFactory patientFactory = new PatientFactory(Context);
				Patient p = patientFactory.FindObject(forPatientUid);

				// The picker item is keyed by the patient's PersonUid, not the PatientUid, with
				// the person's full name as its text.
				SelectedItem item = new SelectedItem();
				item.GuidKey = p.PersonUid;
				item.Name = p.Person.FullName;

				SelectedItemsCollection items = new SelectedItemsCollection();
				items.Add(item);
				items.Clone(patientFindControl.SelectedItems);
				patientFindControl.ShowSelectedItems();
				patientFindControl.Visible = false;
				patientLabel.Text = $"For Patient {p.Person.FullName}";
				findDiagnosis.ControlContext.Add("PatientUid", forPatientUid);
			    PatientCareManagement pcm = DataObject.GO as PatientCareManagement;
                // A patient already on the object is never overwritten.
                if (pcm != null && pcm.Patient == null)
                {
                    pcm.Patient = p;
                }
			}
		    // Covers both a fixed patient and one already on a loaded record. With no patient, no
		    // slider is built.
		    if (patientFindControl.SelectedGuid != Guid.Empty)
		    {
			    CreateDemographicsSlider(patientFindControl.SelectedGuid);
		    }
            // Runs last, after the base load, so DataObject and its links are available.
            loadPatientCareManagementDiagnosis();
		}

		/// <summary>
		/// An empty selection keeps the existing slider. Any other selection goes through
		/// CreateDemographicsSlider, which skips rebuilding only for a fixed, unchanged patient.
		/// </summary>
		private void patientFindControl_SelectionChanged(object sender, System.EventArgs e)
		{
			if (patientFindControl.SelectedGuid != Guid.Empty)
			{
				CreateDemographicsSlider(patientFindControl.SelectedGuid);
			}
		}

		private void controlSelectGraphicNote_Changed(object sender, EventArgs e)
		{
			// Marks the control modified so attachment changes count as unsaved edits.
			controlSelectGraphicNoteModified = true;
			((PrmUserControlBase)this).Modified = true;
			// Redraws the slider after the flags are set.
			controlSelectGraphicNote.Refresh();
		}

 
		/// <summary>
		/// Resets the cursor to the default.
		/// </summary>
		private void controlSelectGraphicNote_AsyncLoadCompleted(object sender, System.EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		// Controls
		protected bool controlSelectGraphicNoteModified;
		private IContainer components;
		private FindTextControl patientFindControl;
		private PrmLabel effectiveDateLabel;
		private PrmLabel expirationDateLabel;
		private FindTextControl statusFindControl;
		private FindDateBox effectiveDateBox;
		private FindDateBox expirationDateBox;
		/// <summary>
		/// Unlike the other find controls, it gets no ColumnName in InitializeComponent. Its
		/// selections are read and written only by the load, save and ordering methods above.
		/// </summary>
		private FindTextControl findDiagnosis;
		/// <summary>
		/// Not created in InitializeComponent; it stays null until CreateDemographicsSlider builds
		/// it.
		/// </summary>
		private cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlSelectGraphicNote controlSelectGraphicNote;
        private PrmTextBox notesTextBox;
        private PrmLabel notesLabel;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl providerFindControl;
        /// <summary>
        /// Bound to the CareCoordinatorUid column and searches ViewFindUser.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findOwner;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when there is one, then lets the base class release
            // its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Designer generated code

		/// <summary>
		/// Designer layout. It binds the pickers, date boxes and notes to their columns through
		/// ColumnName and ControlContextKey. The effective date, status and provider are marked
		/// Required; the expiration date, notes and care coordinator are not.
		/// </summary>
		private void InitializeComponent()
		{
            this.patientFindControl = new FindTextControl();
            this.effectiveDateBox = new FindDateBox();
            this.effectiveDateLabel = new PrmLabel();
            this.expirationDateBox = new FindDateBox();
            this.expirationDateLabel = new PrmLabel();
            this.statusFindControl = new FindTextControl();
            this.patientLabel = new PrmLabel();
            this.providerFindControl = new FindTextControl();
            this.notesTextBox = new PrmTextBox();
            this.notesLabel = new PrmLabel();
            this.findDiagnosis = new FindTextControl();
            this._findOwner = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findOwner)).BeginInit();
            this.SuspendLayout();
            // 
            // patientFindControl
            // 
            this.patientFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.patientFindControl.BackColor = System.Drawing.Color.White;
            this.patientFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.patientFindControl.ColumnName = "PatientUid";
            this.patientFindControl.ControlContextKey = "PatientUid";
            this.patientFindControl.FindTableName = "ViewFindPatient";
            this.patientFindControl.LabelText = "";
            this.patientFindControl.Location = new System.Drawing.Point(95, 3);
            this.patientFindControl.Name = "patientFindControl";
            this.patientFindControl.Size = new System.Drawing.Size(299, 23);
            this.patientFindControl.TabIndex = 0;
            this.patientFindControl.ToolTipText = "";
            this.patientFindControl.SelectionChanged += new System.EventHandler(this.patientFindControl_SelectionChanged);
            // 
            // effectiveDateBox
            // 
            this.effectiveDateBox.BackColor = System.Drawing.Color.White;
            this.effectiveDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.effectiveDateBox.ColumnName = "EffectiveDate";
            this.effectiveDateBox.ControlContextKey = "EffectiveDate";
            this.effectiveDateBox.Label = this.effectiveDateLabel;
            this.effectiveDateBox.Location = new System.Drawing.Point(95, 30);
            this.effectiveDateBox.Margin = new System.Windows.Forms.Padding(2);
            this.effectiveDateBox.Name = "effectiveDateBox";
            this.effectiveDateBox.Required = true;
            this.effectiveDateBox.Size = new System.Drawing.Size(135, 22);
            this.effectiveDateBox.TabIndex = 2;
            // 
            // effectiveDateLabel
            // 
            this.effectiveDateLabel.AutoSize = true;
            this.effectiveDateLabel.Location = new System.Drawing.Point(0, 33);
            this.effectiveDateLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.effectiveDateLabel.Name = "effectiveDateLabel";
            this.effectiveDateLabel.Size = new System.Drawing.Size(75, 13);
            this.effectiveDateLabel.TabIndex = 3;
            this.effectiveDateLabel.Text = "Effective Date";
            this.effectiveDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // expirationDateBox
            // 
            this.expirationDateBox.BackColor = System.Drawing.Color.White;
            this.expirationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.expirationDateBox.ColumnName = "ExpirationDate";
            this.expirationDateBox.ControlContextKey = "ExpirationDate";
            this.expirationDateBox.Label = this.expirationDateLabel;
            this.expirationDateBox.Location = new System.Drawing.Point(95, 57);
            this.expirationDateBox.Margin = new System.Windows.Forms.Padding(2);
            this.expirationDateBox.Name = "expirationDateBox";
            this.expirationDateBox.Size = new System.Drawing.Size(135, 22);
            this.expirationDateBox.TabIndex = 4;
            // 
            // expirationDateLabel
            // 
            this.expirationDateLabel.AutoSize = true;
            this.expirationDateLabel.Location = new System.Drawing.Point(0, 60);
            this.expirationDateLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.expirationDateLabel.Name = "expirationDateLabel";
            this.expirationDateLabel.Size = new System.Drawing.Size(79, 13);
            this.expirationDateLabel.TabIndex = 5;
            this.expirationDateLabel.Text = "Expiration Date";
            this.expirationDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusFindControl
            // 
            this.statusFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.statusFindControl.BackColor = System.Drawing.Color.White;
            this.statusFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.statusFindControl.ColumnName = "StatusUid";
            this.statusFindControl.ControlContextKey = "StatusUid";
            this.statusFindControl.FindTableName = "ListPatientCareManagementStatus";
            this.statusFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.statusFindControl.LabelText = "Status";
            this.statusFindControl.LeftSideOffset = 93;
            this.statusFindControl.Location = new System.Drawing.Point(2, 85);
            this.statusFindControl.Name = "statusFindControl";
            this.statusFindControl.Required = true;
            this.statusFindControl.Size = new System.Drawing.Size(390, 23);
            this.statusFindControl.TabIndex = 6;
            this.statusFindControl.ToolTipText = "";
            // 
            // patientLabel
            // 
            this.patientLabel.AutoSize = true;
            this.patientLabel.Location = new System.Drawing.Point(0, 3);
            this.patientLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(40, 13);
            this.patientLabel.TabIndex = 7;
            this.patientLabel.Text = "Patient";
            this.patientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // providerFindControl
            // 
            this.providerFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.providerFindControl.BackColor = System.Drawing.Color.White;
            this.providerFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.providerFindControl.ColumnName = "ProviderUid";
            this.providerFindControl.ControlContextKey = "ProviderUid";
            this.providerFindControl.FindTableName = "ViewProvider";
            this.providerFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.providerFindControl.LabelText = "Provider";
            this.providerFindControl.LeftSideOffset = 93;
            this.providerFindControl.Location = new System.Drawing.Point(2, 113);
            this.providerFindControl.Name = "providerFindControl";
            this.providerFindControl.Required = true;
            this.providerFindControl.Size = new System.Drawing.Size(390, 23);
            this.providerFindControl.TabIndex = 9;
            this.providerFindControl.ToolTipText = "";
            // 
            // notesTextBox
            // 
            this.notesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.notesTextBox.ColumnName = "Notes";
            this.notesTextBox.ControlContextKey = "Notes";
            this.notesTextBox.Label = this.notesLabel;
            this.notesTextBox.Location = new System.Drawing.Point(95, 170);
            this.notesTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.notesTextBox.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.notesTextBox.Size = new System.Drawing.Size(292, 122);
            this.notesTextBox.TabIndex = 10;
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Location = new System.Drawing.Point(0, 177);
            this.notesLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.Size = new System.Drawing.Size(35, 13);
            this.notesLabel.TabIndex = 11;
            this.notesLabel.Text = "Notes";
            this.notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDiagnosis
            // 
            this.findDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findDiagnosis.BackColor = System.Drawing.Color.White;
            this.findDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDiagnosis.FindTableName = "PatientDXHistory";
            this.findDiagnosis.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findDiagnosis.LabelText = "Diagnosis";
            this.findDiagnosis.LeftSideOffset = 93;
            this.findDiagnosis.Location = new System.Drawing.Point(2, 298);
            this.findDiagnosis.MultiSelect = true;
            this.findDiagnosis.Name = "findDiagnosis";
            this.findDiagnosis.Size = new System.Drawing.Size(390, 25);
            this.findDiagnosis.TabIndex = 5;
            this.findDiagnosis.ToolTipText = "";
            // 
            // _findOwner
            // 
            this._findOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this._findOwner.BackColor = System.Drawing.Color.White;
            this._findOwner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findOwner.ColumnName = "CareCoordinatorUid";
            this._findOwner.ControlContextKey = "CareCoordinatorUid";
            this._findOwner.FindTableName = "ViewFindUser";
            this._findOwner.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findOwner.LabelText = "Care Coordinator";
            this._findOwner.LeftSideOffset = 93;
            this._findOwner.Location = new System.Drawing.Point(2, 141);
            this._findOwner.Name = "_findOwner";
            this._findOwner.Size = new System.Drawing.Size(392, 23);
            this._findOwner.TabIndex = 22;
            this._findOwner.ToolTipText = "";
            // 
            // ControlCareManagementCCM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._findOwner);
            this.Controls.Add(this.notesLabel);
            this.Controls.Add(this.notesTextBox);
            this.Controls.Add(this.providerFindControl);
            this.Controls.Add(this.patientLabel);
            this.Controls.Add(this.statusFindControl);
            this.Controls.Add(this.expirationDateLabel);
            this.Controls.Add(this.expirationDateBox);
            this.Controls.Add(this.effectiveDateLabel);
            this.Controls.Add(this.effectiveDateBox);
            this.Controls.Add(this.patientFindControl);
            this.Controls.Add(this.findDiagnosis);
            this.IsFormResizable = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlCareManagementCCM";
            this.Size = new System.Drawing.Size(398, 338);
            ((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findOwner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

 
		#endregion
	}
}
