/*
 * Filter panel for a search form whose grid lists ViewCacheMachinePatient rows, each pairing a
 * replication client workstation with a patient. The constructor binds the panel to that view,
 * names three toolbar buttons and refuses to load on a cached connection. HandleButtonClick_Begin
 * turns a button into a handler delegate. Add does its work at once, creating a
 * RelCacheMachinePatient link through a patient find dialog. Remove and Reset return handlers that
 * take one grid row, load that row's link by its uid in a fresh object context, change its Action
 * and save. Hyperlink clicks open patient screens.
 */
using System.Windows.Forms;
using Neo;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Replication
{
    /// <summary>
    /// Summary description for ControlCacheMachinePatientFilter.
    /// </summary>
    [ControlKeyAttribute("Page Patients", "32463bd6-61b8-4afe-a395-171035d08cff", 33, "Manage Replication Client Downloaded Patients")]
    public class ControlCacheMachinePatientFilter : ControlFilterBase
    {
        /// <summary>
        /// Designer container, released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Workstation picker. Its SelectedGuid becomes the CacheMachineUid of every new link, and
        /// Guid.Empty there makes Add return false before any dialog opens.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findCacheMachine;
        /// <summary>
        /// Each text box below gets a ColumnName and ControlContextKey in InitializeComponent, such
        /// as FirstName, and Clear empties all four.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textFirstName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFirstName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textLastName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelLastName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPatientId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textMedicalRecordNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMedicalRecordNumber;

        public ControlCacheMachinePatientFilter()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Remove, Reset and HandleHyperlinkClick cast grid rows to ViewCacheMachinePatient. A
            // row of any other type makes Remove and Reset report "No action taken", and
            // HandleHyperlinkClick ignores it.
            this.BusinessObject = "ViewCacheMachinePatient";
            this.ColumnDefinitionName = "ViewCacheMachinePatient";
            // These labels must match the case strings in HandleButtonClick_Begin. Any other text
            // falls through to the base handler.
            this.buttonLabels = new string[] {"Add", "Remove", "Reset"};

            // A cached (replication) connection aborts construction. The message is shown first so
            // the user sees why, then LoadException stops the panel from loading.
            if (((cyviRix.Framework.Context.IPRMServerPairContext)PrmApplication.RuntimeContext).IsCached)
            {
                MessageBox.Show(this, "This function only runs when connected to the Master server", "Requires Master Server");
                throw new LoadException();
            }
        }

        /// <summary>
        /// Only the four text boxes are cleared. The workstation selection is left as it is.
        /// </summary>
        public override void Clear()
        {
            _textExternalID.Text = string.Empty;
            _textFirstName.Text = string.Empty;
            _textLastName.Text = string.Empty;
            _textMedicalRecordNumber.Text = string.Empty;
        }

        /// <summary>
        /// The grid loads as soon as the panel opens, without waiting for the user to search.
        /// </summary>
        public override bool PerformSearchOnLoad
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Add's dialog and save run here, once per click, before any handler is returned. Remove
        /// and Reset are only handed back as delegates for the caller to invoke with a row.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, System.Collections.IList selectedItems)
        {
            // Filled by Add's out parameter. It is empty on a cancel or missing choice, and holds
            // the patient's name on a duplicate.
            string existingDisplay;
            switch (button.Text)
            {
                case "Add":
                    // A false result with a name means the patient is already linked, so NoAdd
                    // runs as a no-op. A false result with an empty name means no workstation was
                    // chosen or the dialog was cancelled, and no handler is returned.
                    if (this.Add(out existingDisplay))
                        return NewButtonClick;
                    else if (!string.IsNullOrEmpty(existingDisplay))
                        return NoAdd;
                    else
                        return null;
                case "Remove":
                    return Remove;
                case "Reset":
                    return Reset;
            }

            // Any button text other than the three labels goes to the base handler with the
            // selection unchanged.
            return base.HandleButtonClick_Begin(button, selectedItems);
        }

        /// <summary>
        /// Filters on this panel cannot be saved.
        /// </summary>
        public override bool EnableFilterSaving
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This handler is returned when the add was refused as a duplicate. It leaves the grid
        /// untouched and the status empty.
        /// </summary>
        public FormSearch.ProcessButtonActions NoAdd(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = string.Empty;
            return FormSearch.ProcessButtonActions.None;
        }

        /// <summary>
        /// Returns true only after a new link is saved. Example: a workstation is chosen, the
        /// dialog returns OK with patient P, and no row exists with that CacheMachineUid and
        /// PatientUid, so the result is true. Adding P again returns false, with name set to P's
        /// SelectedName.
        /// </summary>
        protected bool Add(out string name)
        {
            name = string.Empty;
            // Without a selected workstation there is nothing to link to, so the search dialog is
            // never opened.
            if (this.findCacheMachine.SelectedGuid == System.Guid.Empty)
                return false;

            // The context and the dialog are both disposed when the block exits, on every return
            // path, including the early false returns.
            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            using (FormFind find = new FormFind(objectContext, "ViewFindPatient"))
            {
                // Single selection is required because only one SelectedGuid is read below.
                find.ControlFind.MultiSelect = false;
                find.ControlFind.AllowMaintenance = false;

                if (find.ShowDialog(this) != DialogResult.OK)
                    return false;

                // OK with no row picked leaves name empty, so the caller treats it like a cancel.
                if (find.ControlFind.SelectedGuid == System.Guid.Empty)
                    return false;

                // The factory shares the dialog's context, so the duplicate lookup and the new
                // object both go through one context.
                RelCacheMachinePatientFactory factory = new RelCacheMachinePatientFactory(objectContext);

                // Only one link per workstation and patient pair is created. Setting the name lets
                // the caller tell a duplicate apart from a cancel.
                if (factory.FindFirst("CacheMachineUid={0} AND PatientUid={1}", this.findCacheMachine.SelectedGuid, find.ControlFind.SelectedGuid) != null)
                {
                    name = find.ControlFind.SelectedName;
                    return false;
                }

                RelCacheMachinePatient eo = objectContext.CreateObject<RelCacheMachinePatient>();
                // Add marks a new link. Reset later writes the same value back, and Remove
                // replaces it with Purge.
                eo.Action = RelCacheMachinePatient.Actions.Add;
                eo.PatientUid = find.ControlFind.SelectedGuid;
                eo.CacheMachineUid = this.findCacheMachine.SelectedGuid;

                // The new link is saved in the same context the find dialog used, and is disposed
                // with it.
                objectContext.SaveChanges();

                return true;
            }
        }

        /// <summary>
        /// eo is the data object of one grid row. Its CacheMachinePatientUid is the key of the
        /// RelCacheMachinePatient link, which is loaded and changed in a context of its own,
        /// separate from Add's.
        /// </summary>
        protected FormSearch.ProcessButtonActions Remove(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewCacheMachinePatient dataObject = eo as ViewCacheMachinePatient;
            if (dataObject == null)
            {
                statusText = "No action taken";
                return FormSearch.ProcessButtonActions.None;
            }

            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // IncludeDeleted lets rows already marked deleted still be loaded. The row is kept
                // and only its Action changes to Remove.
                RelCacheMachinePatient relCacheMachinePatient = objectContext.GetObjectFromTable<RelCacheMachinePatient>(dataObject.CacheMachinePatientUid, ObjectContext.LoadRules.Preferred);
                // Nothing is deleted here. Only the link's Action changes, to Purge, and Reset
                // writes Add to the same field.
                relCacheMachinePatient.Action = RelCacheMachinePatient.Actions.Purge;

                // statusText is set before saving, so the caller never receives it if SaveChanges
                // throws.
                statusText = "Purge Patient " + dataObject.Patient;

                objectContext.SaveChanges();

                // Refresh is returned only after the save completes. The failed-cast path returns
                // None and changes nothing.
                return FormSearch.ProcessButtonActions.Refresh;
            }
        }

        /// <summary>
        /// Follows Remove step for step. It differs only in the Action written, Add instead of
        /// Purge, and in the status prefix.
        /// </summary>
        protected FormSearch.ProcessButtonActions Reset(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewCacheMachinePatient dataObject = eo as ViewCacheMachinePatient;
            if (dataObject == null)
            {
                statusText = "No action taken";
                return FormSearch.ProcessButtonActions.None;
            }

            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Reset puts the Action back to Add, which queues the patient again on the same
                // row.
                RelCacheMachinePatient relCacheMachinePatient = objectContext.GetObjectFromTable<RelCacheMachinePatient>(dataObject.CacheMachinePatientUid, ObjectContext.LoadRules.Preferred);
                relCacheMachinePatient.Action = RelCacheMachinePatient.Actions.Add;

                statusText = "Reset Patient " + dataObject.Patient;

                objectContext.SaveChanges();
                return FormSearch.ProcessButtonActions.Refresh;
            }
        }

        /// <summary>
        /// Gets the clicked row's view object and dispatches on the column's property name.
        /// Example: a click in the Patient column of row 3 opens demographics for that row's
        /// PatientUid. A row without a ViewCacheMachinePatient does nothing.
        /// </summary>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            ViewCacheMachinePatient view = null;
            try
            {
                view = spread.GetDataObjectForRow<ViewCacheMachinePatient>(row);
                if (view != null)
                {
                    // Only the Patient and MedicalRecordNumber columns act as links. Clicks on
                    // other columns do nothing.
                    switch (spread.GetColumnPropertyName(column))
                    {
                        case "Patient":
                            MainMenu.OpenPatientDemographics(base.ParentForm, view.PatientUid);
                            break;
                        case "MedicalRecordNumber":
                            // The MedicalRecordNumber link opens past notes, not demographics, for
                            // the same PatientUid.
                            MainMenu.ReviewPastNotes(base.ParentForm, view.PatientUid);
                            break;
                        default:
                            return;
                    }
                }
            }
            finally
            {
                view = null;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose. The base call runs in
            // both cases.
            if( disposing )
            {
                if (components != null)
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
            this.findCacheMachine = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._textFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelPatientId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textMedicalRecordNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelMedicalRecordNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCacheMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textMedicalRecordNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(484, 124);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(290, 124);
            // 
            // findCacheMachine
            // 
            this.findCacheMachine.BackColor = System.Drawing.SystemColors.Control;
            this.findCacheMachine.ColumnName = "CacheMachineUid";
            this.findCacheMachine.ControlContextKey = "CacheMachineUid";
            this.findCacheMachine.FindTableName = "ListCacheMachine";
            this.findCacheMachine.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findCacheMachine.LabelText = "Replication Client";
            this.findCacheMachine.LeftSideOffset = 90;
            this.findCacheMachine.Location = new System.Drawing.Point(3, 88);
            this.findCacheMachine.Name = "findCacheMachine";
            this.findCacheMachine.Size = new System.Drawing.Size(537, 20);
            this.findCacheMachine.TabIndex = 438;
            this.findCacheMachine.ToolTipText = "";
            // 
            // _textFirstName
            // 
            _textFirstName.ColumnName = "FirstName";
            _textFirstName.ControlContextKey = "FirstName";
            _textFirstName.Label = _labelFirstName;
            _textFirstName.Location = new System.Drawing.Point(83, 60);
            _textFirstName.Name = "_textFirstName";
            _textFirstName.Size = new System.Drawing.Size(168, 20);
            _textFirstName.TabIndex = 474;
            this._textFirstName.ToolTipText = "Enter the first name of the patient to find";
            // 
            // _labelFirstName
            // 
            _labelFirstName.AutoSize = true;
            _labelFirstName.Location = new System.Drawing.Point(3, 58);
            _labelFirstName.Name = "_labelFirstName";
            _labelFirstName.Size = new System.Drawing.Size(57, 13);
            _labelFirstName.TabIndex = 471;
            _labelFirstName.Text = "First Name";
            _labelFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textLastName
            // 
            _textLastName.ColumnName = "LastName";
            _textLastName.ControlContextKey = "LastName";
            _textLastName.Label = _labelLastName;
            _textLastName.Location = new System.Drawing.Point(83, 34);
            _textLastName.Name = "_textLastName";
            _textLastName.Size = new System.Drawing.Size(168, 20);
            _textLastName.TabIndex = 473;
            this._textLastName.ToolTipText = "Enter the last name of the patient to find";
            // 
            // _labelLastName
            // 
            _labelLastName.AutoSize = true;
            _labelLastName.Location = new System.Drawing.Point(3, 34);
            _labelLastName.Name = "_labelLastName";
            _labelLastName.Size = new System.Drawing.Size(58, 13);
            _labelLastName.TabIndex = 470;
            _labelLastName.Text = "Last Name";
            _labelLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            _textExternalID.ColumnName = "ExternalID";
            _textExternalID.ControlContextKey = "ExternalID";
            _textExternalID.Label = _labelPatientId;
            _textExternalID.Location = new System.Drawing.Point(83, 8);
            _textExternalID.Name = "_textExternalID";
            _textExternalID.Size = new System.Drawing.Size(168, 20);
            _textExternalID.TabIndex = 472;
            this._textExternalID.ToolTipText = "Enter the ID of the patient to find";
            // 
            // _labelPatientId
            // 
            _labelPatientId.AutoSize = true;
            _labelPatientId.Location = new System.Drawing.Point(3, 10);
            _labelPatientId.Name = "_labelPatientId";
            _labelPatientId.Size = new System.Drawing.Size(54, 13);
            _labelPatientId.TabIndex = 469;
            _labelPatientId.Text = "Patient ID";
            _labelPatientId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textMedicalRecordNumber
            // 
            _textMedicalRecordNumber.ColumnName = "MedicalRecordNumber";
            _textMedicalRecordNumber.ControlContextKey = "MedicalRecordNumber";
            _textMedicalRecordNumber.Label = _labelMedicalRecordNumber;
            _textMedicalRecordNumber.Location = new System.Drawing.Point(401, 10);
            _textMedicalRecordNumber.Name = "_textMedicalRecordNumber";
            _textMedicalRecordNumber.Size = new System.Drawing.Size(128, 20);
            _textMedicalRecordNumber.TabIndex = 468;
            this._textMedicalRecordNumber.ToolTipText = "Enter the medical record number of the patient to find";
            // 
            // _labelMedicalRecordNumber
            // 
            _labelMedicalRecordNumber.AutoSize = true;
            _labelMedicalRecordNumber.Location = new System.Drawing.Point(266, 10);
            _labelMedicalRecordNumber.Name = "_labelMedicalRecordNumber";
            _labelMedicalRecordNumber.Size = new System.Drawing.Size(122, 13);
            _labelMedicalRecordNumber.TabIndex = 467;
            _labelMedicalRecordNumber.Text = "Medical Record Number";
            _labelMedicalRecordNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCacheMachinePatientFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._textFirstName);
            this.Controls.Add(this._textLastName);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._labelFirstName);
            this.Controls.Add(this._labelLastName);
            this.Controls.Add(this._labelPatientId);
            this.Controls.Add(this._textMedicalRecordNumber);
            this.Controls.Add(this._labelMedicalRecordNumber);
            this.Controls.Add(this.findCacheMachine);
            this.Name = "ControlCacheMachinePatientFilter";
            this.Size = new System.Drawing.Size(543, 147);
            this.Controls.SetChildIndex(this.findCacheMachine, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._labelMedicalRecordNumber, 0);
            this.Controls.SetChildIndex(this._textMedicalRecordNumber, 0);
            this.Controls.SetChildIndex(this._labelPatientId, 0);
            this.Controls.SetChildIndex(this._labelLastName, 0);
            this.Controls.SetChildIndex(this._labelFirstName, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._textLastName, 0);
            this.Controls.SetChildIndex(this._textFirstName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCacheMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textMedicalRecordNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
