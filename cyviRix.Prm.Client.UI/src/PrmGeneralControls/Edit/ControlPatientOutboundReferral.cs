/*
 * Edits a patient provider relationship: the provider, role, role dates, service site, notes and
 * inactive flag are bound by column name. The patient, visit and referring provider are only shown
 * as label text set by the caller. A visit can be passed as a Guid before data is loaded; LoadData
 * then looks it up in the data object's context and shows its date. InitializeComponent stacks the
 * three header labels 24 pixels apart, and AddRow lays each captioned field 32 pixels below the
 * last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Editor of a PatientProviderRelationship (patient provider tracking): the provider referred
    /// to, the role and its active dates, the service site, notes and inactive flag. The patient,
    /// visit and referring provider are shown as set by the caller.
    /// </summary>
    public class ControlPatientOutboundReferral : PrmDOUserControl
    {
        private PrmLabel _labelPatient;
        private PrmLabel _labelVisit;
        private PrmLabel _labelReferredBy;
        private PrmLabel _labelProvider;
        private FindTextControl _findProvider;
        private PrmLabel _labelRole;
        private FindTextControl _findRole;
        private PrmLabel _labelActiveFrom;
        private FindDateBox _dateActiveFrom;
        private PrmLabel _labelActiveUntil;
        private FindDateBox _dateActiveUntil;
        private PrmLabel _labelServiceSite;
        private FindTextControl _findServiceSite;
        private PrmLabel _labelNotes;
        private PrmTextBox _textNotes;
        private PrmCheckBox _checkInactive;
        /// <summary>
        /// Holds the visit Guid between SetVisit(Guid) and LoadData; SetVisit(Visit) overwrites it
        /// with the visit's uid, or Guid.Empty for null.
        /// </summary>
        private Guid _visitUid;

        public ControlPatientOutboundReferral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The role chosen (ProviderCareTypeUid).
        /// </summary>
        public Guid CurrentReferToCareType
        {
            get { return _findRole.SelectedGuid; }
        }

        /// <summary>
        /// The role's start date; PrmDateTime.InvalidPrmDateTime when empty.
        /// </summary>
        public DateTime CurrentCareTypeActiveFrom
        {
            get { return _dateActiveFrom.DateTimeValue; }
            set { _dateActiveFrom.DateTimeValue = value; }
        }

        /// <summary>
        /// The role's end date; PrmDateTime.InvalidPrmDateTime when empty.
        /// </summary>
        public DateTime CurrentCareTypeActiveUntil
        {
            get { return _dateActiveUntil.DateTimeValue; }
            set { _dateActiveUntil.DateTimeValue = value; }
        }

        public void SetPatient(Patient patient)
        {
            _labelPatient.Text = "Patient: " + (patient != null ? patient.ToStringName() : string.Empty);
        }

        /// <summary>
        /// The visit is looked up in the data object's context when the data is loaded.
        /// </summary>
        public void SetVisit(Guid visitUid)
        {
            // Only stores the Guid; the label is not updated until LoadData looks the visit up.
            _visitUid = visitUid;
        }

        public override void LoadData()
        {
            base.LoadData();
            // Skipped when no visit uid was set or no data object is bound, since the lookup needs
            // the data object's context. A null result reaches SetVisit(Visit), which clears
            // _visitUid and leaves the label as "Visit: ".
            if (_visitUid != Guid.Empty && DataObject != null)
                SetVisit(new VisitFactory(DataObject.Context).FindObject(_visitUid));
        }

        public void SetVisit(Visit visit)
        {
            _visitUid = visit != null ? visit.VisitUid : Guid.Empty;
            _labelVisit.Text = "Visit: " + (visit != null ? visit.VisitDate.ToString() : string.Empty);
        }

        public void SetProvider(Provider provider)
        {
            _labelReferredBy.Text = "Referred by: " + (provider != null && provider.Person != null ? provider.Person.FullName : string.Empty);
        }

        /// <summary>
        /// The referral belongs to a fixed visit: the visit shown is not to be changed.
        /// </summary>
        public void LockVisit()
        {
            // Only the label is disabled; the visit has no editor on this control.
            _labelVisit.Enabled = false;
        }

        private void InitializeComponent()
        {
            this._labelPatient = new PrmLabel();
            this._labelVisit = new PrmLabel();
            this._labelReferredBy = new PrmLabel();
            this._labelProvider = new PrmLabel();
            this._findProvider = new FindTextControl();
            this._labelRole = new PrmLabel();
            this._findRole = new FindTextControl();
            this._labelActiveFrom = new PrmLabel();
            this._dateActiveFrom = new FindDateBox();
            this._labelActiveUntil = new PrmLabel();
            this._dateActiveUntil = new FindDateBox();
            this._labelServiceSite = new PrmLabel();
            this._findServiceSite = new FindTextControl();
            this._labelNotes = new PrmLabel();
            this._textNotes = new PrmTextBox();
            this._checkInactive = new PrmCheckBox();
            this.SuspendLayout();

            int y = 4;
            foreach (PrmLabel label in new[] { _labelPatient, _labelVisit, _labelReferredBy })
            {
                label.Location = new Point(4, y);
                label.Size = new Size(500, 20);
                y += 24;
            }
            _labelVisit.Text = "Visit:";
            _labelReferredBy.Text = "Referred by:";

            this._findProvider.ColumnName = "ProviderUid";
            this._findProvider.FindTableName = "ViewProvider";
            this._findRole.ColumnName = "ProviderCareTypeUid";
            this._findRole.FindTableName = "ListProviderCareType";
            this._dateActiveFrom.ColumnName = "CareTypeActiveFrom";
            this._dateActiveUntil.ColumnName = "CareTypeActiveUntil";
            this._findServiceSite.ColumnName = "ServiceSiteUid";
            this._findServiceSite.FindTableName = "ListServiceSite";
            this._textNotes.ColumnName = "Notes";
            this._textNotes.Multiline = true;
            this._checkInactive.ColumnName = "Inactive";
            this._checkInactive.Text = "Inactive";

            AddRow(_labelProvider, "Refer to Provider", _findProvider, ref y);
            AddRow(_labelRole, "Provider Role", _findRole, ref y);
            AddRow(_labelActiveFrom, "Role Active From", _dateActiveFrom, ref y);
            AddRow(_labelActiveUntil, "Role Active Until", _dateActiveUntil, ref y);
            AddRow(_labelServiceSite, "Service Site", _findServiceSite, ref y);
            AddRow(_labelNotes, "Notes", _textNotes, ref y);
            this._textNotes.Size = new Size(320, 80);
            y += 56;
            this._checkInactive.Location = new Point(160, y);

            this.Controls.AddRange(new Control[] { _labelPatient, _labelVisit, _labelReferredBy, _labelProvider, _findProvider,
                _labelRole, _findRole, _labelActiveFrom, _dateActiveFrom, _labelActiveUntil, _dateActiveUntil,
                _labelServiceSite, _findServiceSite, _labelNotes, _textNotes, _checkInactive });
            this.Name = "ControlPatientOutboundReferral";
            this.Size = new Size(500, y + 30);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rows are 32 pixels apart. After the header labels y is 76, so provider sits at 76, role
        /// at 108, the dates at 140 and 172, service site at 204 and notes at 236, leaving y at
        /// 268. The caller then makes notes 80 high and adds 56, putting the checkbox at 324 and
        /// the control height at 354. Each label is placed 4 pixels lower to line up with its
        /// 26-pixel editor.
        /// </summary>
        private static void AddRow(PrmLabel label, string text, Control control, ref int y)
        {
            label.Text = text;
            label.Location = new Point(4, y + 4);
            label.Size = new Size(150, 20);
            control.Location = new Point(160, y);
            control.Size = new Size(320, 26);
            y += 32;
        }
    }
}
