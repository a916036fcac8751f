/*
 * Collects a patient, disclosure date, disclosing user, reason and description in a WinForms
 * control, and records a record disclosure audit from them. The static helper shows the control in
 * a FormAsync dialog and reports whether it closed with OK. LoadData enables the fields, loads the
 * patient and an optional user from the caller's parameters, caps the date and raises
 * CaptionChanged. Edit handlers set Modified, and a patient change also refreshes the caption.
 * SaveData runs the base save and, only if that succeeds, writes the audit in a separate object
 * context and then shows a confirmation.
 */
using Neo.Core;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    public class ControlCreateRecordDisclosure : PrmDOUserControl,
        IControlAsyncView
    {
        /// <summary>
        /// Optional caller settings. LoadData reads only the "UserUid" key, and a null collection
        /// is allowed.
        /// </summary>
        protected NameValueCollection _parameters = null;

        /// <summary>
        /// The object array holds the patient Guid and then the parameters, the same order as the
        /// constructor that takes both. The using block disposes the form on either return.
        /// </summary>
        public static bool ViewCreateRecordDisclosureDialog(IWin32Window parent, System.Guid patientUid, NameValueCollection parameters)
        {
            using (FormAsync<ControlCreateRecordDisclosure> recordDisclosureForm = new FormAsync<ControlCreateRecordDisclosure>(new object[] { patientUid, parameters }))
            {
                recordDisclosureForm.MinimumSize = new Size(600, 420);
                recordDisclosureForm.IsReadOnly = false;
                // True only when the dialog closes with OK.
                if (recordDisclosureForm.ShowDialog(parent) == DialogResult.OK)
                {
                    return true;
                }

                return false;
            }
        }

        #region Member Variables

        /// <summary>
        /// Stays Guid.Empty unless a constructor sets it. LoadData loads the patient field from
        /// this value.
        /// </summary>
        protected System.Guid _patientUid = System.Guid.Empty;
        /// <summary>
        /// Context text for GetCaption. It is empty until LoadData runs or the patient changes.
        /// </summary>
        protected string _patientName = string.Empty;
        /// <summary>
        /// Built in the parameterless constructor. Both other constructors chain to it, so every
        /// instance has a creator.
        /// </summary>
        protected IRecordDisclosureAuditCreator _recordDisclosureAuditCreator;

        private IContainer components = null;
        private ControlDisclosureReason controlDisclosureReason;
        private FindTextControl patientFindControl;
        private PrmLabel lblPatient;
        private FindDateBox disclosureDateFindDate;
        private PrmLabel lblDisclosureDate;
        private FindTextControl disclosuredByFindControl;
        private PrmLabel lblDisclosuredBy;
        private PrmLabel lblDisclosureDescription;
        private PrmTextBox disclosureDescription;

        #endregion
        #region Constructors

        /// <summary>
        /// The other constructors call this first, so the designer fields exist before they store
        /// any values.
        /// </summary>
        public ControlCreateRecordDisclosure()
        {
            InitializeComponent();
            _recordDisclosureAuditCreator = new RecordDisclosureAuditCreator();
        }

        /// <summary>
        /// inType is not read. _parameters stays null here, so Disclosed By is not prefilled.
        /// </summary>
        public ControlCreateRecordDisclosure(string inType, System.Guid inUid)
            : this()
        {
            _patientUid = inUid;
        }

        public ControlCreateRecordDisclosure(System.Guid patientUid, NameValueCollection parameters)
            : this()
        {
            _patientUid = patientUid;
            _parameters = parameters;
        }

        #endregion

        public bool RecordDisclosureAddedSuccessfully;

        #region IControlView / IControlAsyncView Members

        public void InitUI(ObjectContext objectContext, object initObject)
        { }

        /// <summary>
        /// Nothing is fetched here; all field data is loaded in LoadData.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            initObject = null;
            return true;
        }

        #endregion

        #region IPrmControl Members

        /// <summary>
        /// The ternary turns a null name into an empty string, so context is never null.
        /// </summary>
        public void GetCaption(out string formName, out string context)
        {
            formName = "New Record Disclosure";
            context = !string.IsNullOrEmpty(_patientName) ? _patientName : string.Empty;
        }
        #endregion

        #region Events

        public event EventHandler CaptionChanged = null;
        /// <summary>
        /// Raised at the end of LoadData and on each patient change, after _patientName has been
        /// refreshed.
        /// </summary>
        protected void OnCaptionChanged()
        {
            if (CaptionChanged != null)
            {
                CaptionChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region FormSizable support

        public void AttachControlsToForm(IPrmForm parentForm)
        {
            // Only a FormAsync host gets the OK tooltip and the hidden Apply button; any other
            // host is left unchanged.
            var basicPatientForm = parentForm as FormAsync;

            if (basicPatientForm == null)
            {
                return;
            }

            // The cast requires the host's AcceptButton to be a PrmButton.
            var okToolTip = (PrmButton)basicPatientForm.AcceptButton;
            okToolTip.ToolTipText = "Press Ok to add a new Record Disclosure Audit entry.";

            var applyButton = basicPatientForm.ApplyButton;
            // With Apply hidden, OK is the only visible save button on this form.
            applyButton.Visible = false;
        }

        public bool FormSizable
        {
            get { return true; }
        }

        public string FormSwitchName
        {
            get
            {
                return "New Record Disclosure";
            }
        }

        #endregion

        #region Caption Related Members

        public override void LoadData()
        {
            base.LoadData();

            // The reason control starts disabled in InitializeComponent and is enabled only here.
            this.patientFindControl.Enabled = true;
            this.disclosureDateFindDate.Enabled = true;
            this.disclosuredByFindControl.Enabled = true;
            this.controlDisclosureReason.Enabled = true;

            // The patient field is read-only, so the patient is the one passed in by the caller.
            // The name is read only after loading, so the caption can show it.
            patientFindControl.LoadData(_patientUid);
            _patientName = patientFindControl.SelectedName;

            // Keeps the release date from being in the future. The limit is taken when LoadData
            // runs, so it stays fixed while the dialog is open.
            disclosureDateFindDate.MaxDate = DateTime.Now;

            Guid userUid = Guid.Empty;
            // UserUid is optional. A null collection, a missing key or text that is not a Guid
            // leaves Disclosed By empty for the user to pick.
            string stringUserGuid = _parameters != null ? _parameters["UserUid"] : null;
            if (!string.IsNullOrEmpty(stringUserGuid) && (Guid.TryParse(stringUserGuid, out userUid)))
            {
                disclosuredByFindControl.LoadData(userUid);
            }

            // Raised last so that listeners read the patient name that was just loaded.
            OnCaptionChanged();
        }

        /// <summary>
        /// bBypassRequiredCheck goes straight to the base save. The audit and message depend only
        /// on its result.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Save to the Database
            bool saved = base.SaveData(bBypassRequiredCheck);

            // create the Record Disclosure Audit Record
            if (saved)
            {
                // The audit is written only after the base save returns true. It uses its own
                // object context, so it is saved separately from the base save. If it throws, the
                // exception propagates and the confirmation box is not shown.
                CreateRecordDisclosureAudit();
                MessageBox.Show("Record Disclosure has been created."
                              , "Record Disclosure Created"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Asterisk);
            }

            // Reflects the base save alone. A failed audit throws instead of returning false.
            return saved;
        }

        #endregion Caption Related Members

        #region EventHandlers

        /// <summary>
        /// A new patient changes the caption, so the name is refreshed before the caption event is
        /// raised.
        /// </summary>
        private void patientFindControl_ModifiedChanged(object sender, EventArgs e)
        {
            // The name is read before the event so the caption shows the new patient.
            this.Modified = true;
            _patientName = patientFindControl.SelectedName;
            OnCaptionChanged();
        }

        private void disclosureDateFindDate_ModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        /// <summary>
        /// Both selection and modified events mark the form modified, so either way of changing the
        /// date counts as an edit.
        /// </summary>
        private void disclosureDateFindDate_SelectionChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void disclosureDescription_ModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void disclosuredByFindControl_ModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void controlDisclosureReason_ModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        #endregion

        /// <summary>
        /// Uses the patient currently selected in the find control, not _patientUid. Opens a new
        /// object context, finds the Person, builds the creation data, hands it to the creator and
        /// saves the context. The context is disposed even when a step throws.
        /// </summary>
        private void CreateRecordDisclosureAudit()
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Guid patientUid = patientFindControl.SelectedGuid;
                var personFactory = new PersonFactory(objectContext);
                IEntityObjectList<Person> personList = personFactory.Find("PersonUid={0}", patientUid);
                // A patient Guid that matches no Person, including Guid.Empty when no patient is
                // selected, stops the audit with an exception before anything is created.
                if (personList.Count <= 0) { throw new Framework.Exceptions.DeveloperException("No Person entry found for " + patientUid + ".  Exception thrown by ControlCreateRecordDisclosure.InsertRecordDisclosureAuditRow."); }
                // If several rows match, the first one is used.
                Person person = personList[0];

                // DocumentName is always the fixed text "Record Document". The date comes from the
                // date box's DateTimeValue, cast to NeoDate.
                var RDAudit = new PRMRecordDisclosureAuditCreationData
                {
                    DisclosureDate = (NeoDate)disclosureDateFindDate.DateTimeValue,
                    PatientUid = patientUid,
                    DocumentName = "Record Document"
                };

                // Disclosed By fields are filled only when a user is selected; otherwise the
                // creation data keeps its defaults.
                if (disclosuredByFindControl.SelectedGuid != Guid.Empty)
                {
                    RDAudit.DisclosedByUid = disclosuredByFindControl.SelectedGuid;
                    RDAudit.DisclosedBy = disclosuredByFindControl.SelectedName;
                }

                // The reason and description are copied last, after the patient and date are set
                // on the creation data.
                RDAudit.SetDisclosureReason(this.controlDisclosureReason.DisclosureReason);
                RDAudit.FillInDisclosureDescription(person, this.disclosureDescription.Text);

                // The creator works within this context. Nothing from it is stored until
                // SaveChanges below.
                _recordDisclosureAuditCreator.CreateAudit(objectContext, RDAudit);

                // If this call throws, the exception reaches SaveData and the confirmation box is
                // skipped.
                objectContext.SaveChanges(true, 30, null, null);
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit dispose. The base class is always
        /// called last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Each ModifiedChanged or SelectionChanged subscription
        /// here is the only thing that marks that field as edited, so removing one stops edits to
        /// that field from setting Modified. The patient field is read-only and takes its value
        /// from LoadData. The reason control starts disabled until LoadData enables it. The
        /// description accepts at most 150 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.patientFindControl = new FindTextControl();
            this.lblPatient = new PrmLabel();
            this.disclosureDateFindDate = new FindDateBox();
            this.lblDisclosureDate = new PrmLabel();
            this.disclosuredByFindControl = new FindTextControl();
            this.lblDisclosuredBy = new PrmLabel();
            this.controlDisclosureReason = new ControlDisclosureReason();
            this.lblDisclosureDescription = new PrmLabel();
            this.disclosureDescription = new PrmTextBox();
            ((ISupportInitialize)(this.patientFindControl)).BeginInit();
            ((ISupportInitialize)(this.disclosuredByFindControl)).BeginInit();
            ((ISupportInitialize)(this.disclosureDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // patientFindControl
            // 
            this.patientFindControl.BackColor = Color.White;
            this.patientFindControl.BorderStyle = BorderStyle.None;
            this.patientFindControl.FindTableName = "ViewFindPatient";
            this.patientFindControl.Label = this.lblPatient;
            this.patientFindControl.Location = new Point(99, 6);
            this.patientFindControl.Name = "patientFindControl";
            this.patientFindControl.ReadOnly = true;
            this.patientFindControl.Size = new Size(266, 22);
            this.patientFindControl.TabIndex = 114;
            this.patientFindControl.ToolTipText = "Please select a patient.";
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new Point(10, 9);
            this.lblPatient.Margin = new Padding(2, 0, 2, 0);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new Size(40, 13);
            this.lblPatient.TabIndex = 115;
            this.lblPatient.Text = "Patient";
            this.lblPatient.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // disclosureDateFindDate
            // 
            this.disclosureDateFindDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.disclosureDateFindDate.BackColor = Color.White;
            this.disclosureDateFindDate.BorderStyle = BorderStyle.None;
            this.disclosureDateFindDate.Label = this.lblDisclosureDate;
            this.disclosureDateFindDate.Location = new Point(99, 34);
            this.disclosureDateFindDate.Name = "disclosureDateFindDate";
            this.disclosureDateFindDate.Required = true;
            this.disclosureDateFindDate.Size = new Size(335, 22);
            this.disclosureDateFindDate.TabIndex = 116;
            this.disclosureDateFindDate.ToolTipText = "Please enter Disclosure Date.";
            this.disclosureDateFindDate.SelectionChanged += new EventHandler(this.disclosureDateFindDate_SelectionChanged);
            this.disclosureDateFindDate.ModifiedChanged += new EventHandler(this.disclosureDateFindDate_ModifiedChanged);
            // 
            // lblDisclosureDate
            // 
            this.lblDisclosureDate.AutoSize = true;
            this.lblDisclosureDate.Location = new Point(10, 38);
            this.lblDisclosureDate.Margin = new Padding(2, 0, 2, 0);
            this.lblDisclosureDate.Name = "lblDisclosureDate";
            this.lblDisclosureDate.Size = new Size(82, 13);
            this.lblDisclosureDate.TabIndex = 117;
            this.lblDisclosureDate.Text = "Disclosure Date";
            this.lblDisclosureDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // disclosuredByFindControl
            // 
            this.disclosuredByFindControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.disclosuredByFindControl.BackColor = Color.White;
            this.disclosuredByFindControl.BorderStyle = BorderStyle.None;
            this.disclosuredByFindControl.FindTableName = "ViewFindUser";
            this.disclosuredByFindControl.Label = this.lblDisclosuredBy;
            this.disclosuredByFindControl.Location = new Point(99, 62);
            this.disclosuredByFindControl.Name = "disclosuredByFindControl";
            this.disclosuredByFindControl.Required = true;
            this.disclosuredByFindControl.Size = new Size(335, 22);
            this.disclosuredByFindControl.TabIndex = 118;
            this.disclosuredByFindControl.ToolTipText = "Please select a Disclosured By PRM user.";
            this.disclosuredByFindControl.ModifiedChanged += new EventHandler(this.disclosuredByFindControl_ModifiedChanged);
            // 
            // lblDisclosuredBy
            // 
            this.lblDisclosuredBy.AutoSize = true;
            this.lblDisclosuredBy.Location = new Point(10, 67);
            this.lblDisclosuredBy.Margin = new Padding(2, 0, 2, 0);
            this.lblDisclosuredBy.Name = "lblDisclosuredBy";
            this.lblDisclosuredBy.Size = new Size(68, 13);
            this.lblDisclosuredBy.TabIndex = 119;
            this.lblDisclosuredBy.Text = "Disclosed By";
            this.lblDisclosuredBy.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // controlDisclosureReason
            // 
            this.controlDisclosureReason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.controlDisclosureReason.BackColor = Color.White;
            this.controlDisclosureReason.Enabled = false;
            this.controlDisclosureReason.GroupBoxTitle = "Patient Record Disclosure";
            this.controlDisclosureReason.IsEnabled = true;
            this.controlDisclosureReason.Location = new Point(2, 119);
            this.controlDisclosureReason.Name = "controlDisclosureReason";
            this.controlDisclosureReason.Padding = new Padding(2);
            this.controlDisclosureReason.Size = new Size(450, 182);
            this.controlDisclosureReason.TabIndex = 105;
            this.controlDisclosureReason.ModifiedChanged += new EventHandler(this.controlDisclosureReason_ModifiedChanged);
            // 
            // lblDisclosureDescription
            // 
            this.lblDisclosureDescription.AutoSize = true;
            this.lblDisclosureDescription.Location = new Point(10, 93);
            this.lblDisclosureDescription.Margin = new Padding(2, 0, 2, 0);
            this.lblDisclosureDescription.Name = "lblDisclosureDescription";
            this.lblDisclosureDescription.Size = new Size(60, 13);
            this.lblDisclosureDescription.TabIndex = 120;
            this.lblDisclosureDescription.Text = "Description";
            this.lblDisclosureDescription.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // disclosureDescription
            // 
            this.disclosureDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.disclosureDescription.BackColor = SystemColors.InactiveCaption;
            this.disclosureDescription.Label = this.lblDisclosureDescription;
            this.disclosureDescription.Location = new Point(99, 89);
            this.disclosureDescription.MaximumSize = new Size(32000, 22);
            this.disclosureDescription.MaxLength = 150;
            this.disclosureDescription.Name = "disclosureDescription";
            this.disclosureDescription.Padding = new Padding(3);
            this.disclosureDescription.Required = true;
            this.disclosureDescription.Size = new Size(335, 22);
            this.disclosureDescription.TabIndex = 121;
            this.disclosureDescription.ModifiedChanged += new EventHandler(this.disclosureDescription_ModifiedChanged);
            // 
            // ControlCreateRecordDisclosure
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.disclosureDescription);
            this.Controls.Add(this.lblDisclosureDescription);
            this.Controls.Add(this.lblDisclosuredBy);
            this.Controls.Add(this.disclosuredByFindControl);
            this.Controls.Add(this.lblDisclosureDate);
            this.Controls.Add(this.disclosureDateFindDate);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.patientFindControl);
            this.Controls.Add(this.controlDisclosureReason);
            this.Margin = new Padding(2);
            this.Name = "ControlCreateRecordDisclosure";
            this.Size = new Size(456, 305);
            ((ISupportInitialize)(this.patientFindControl)).EndInit();
            ((ISupportInitialize)(this.disclosuredByFindControl)).EndInit();
            ((ISupportInitialize)(this.disclosureDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
