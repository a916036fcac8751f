/*
 * Shows one relative of the patient as a row in a spread, either as the header row with column
 * labels or as an editable row. The editable row holds the relationship, the name and a check box
 * for one disease. The spread calls Init first to choose the mode. InitDOControl binds data only
 * for data rows. LoadData shows labels or editors and checks the box when the relative has a
 * non-deleted entry for DiseaseUid. SaveData adds or deletes that entry to match the box before
 * the base save, so DiseaseUid must be set before loading and saving.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.FamilyHistory
{
    /// <summary>
    /// One relative of the patient (a PatientFamilyHistory row) in the edit-by-disease list: the
    /// relationship, the relative's name, and whether the relative has the disease being edited.
    /// </summary>
    public class ControlFamilyHxRelationship : PrmDOUserControl, ISpreadable
    {
        private readonly FindTextControl findRelationship = new FindTextControl();
        private readonly PrmTextBox textName = new PrmTextBox();
        private readonly CheckBox checkHasDisease = new CheckBox();
        /// <summary>
        /// The labels sit at the same positions as the editors they name, and only one of the two
        /// sets is visible at a time.
        /// </summary>
        private readonly Label[] labels;
        /// <summary>
        /// Set by Init. In header mode no data object is bound and no disease entry is changed.
        /// </summary>
        private bool drawHeader;

        /// <summary>
        /// Raised when the name box loses focus, not on each keystroke.
        /// </summary>
        public event EventHandler DataValidated;

        public ControlFamilyHxRelationship()
        {
            // These settings tie the lookup to the HxRelationshipUid column of the bound row and
            // to the ListHxRelationship table.
            this.findRelationship.ColumnName = "HxRelationshipUid";
            this.findRelationship.ControlContextKey = "HxRelationshipUid";
            this.findRelationship.FindTableName = "ListHxRelationship";
            this.findRelationship.Location = new Point(0, 0);
            this.findRelationship.Size = new Size(160, 22);
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.Location = new Point(165, 0);
            this.textName.Size = new Size(160, 22);
            this.textName.Leave += (s, e) => this.DataValidated?.Invoke(this, EventArgs.Empty);
            this.checkHasDisease.Location = new Point(330, 0);
            this.checkHasDisease.Size = new Size(100, 22);
            // The check box is not bound to a column, so Modified is set by hand to get the change
            // saved.
            this.checkHasDisease.CheckedChanged += (s, e) => this.Modified = true;
            this.labels = new[]
            {
                new Label { Text = "Relationship", Location = this.findRelationship.Location, Size = this.findRelationship.Size },
                new Label { Text = "Name", Location = this.textName.Location, Size = this.textName.Size },
                new Label { Text = "Has Disease", Location = this.checkHasDisease.Location, Size = this.checkHasDisease.Size },
            };
            this.Controls.AddRange(new Control[] { this.findRelationship, this.textName, this.checkHasDisease });
            this.Controls.AddRange(this.labels);
            // The editors are 160, 160 and 100 wide at x 0, 165 and 330, with 5-pixel gaps, so the
            // row is 330 + 100 = 430 wide.
            this.Size = new Size(430, 22);
        }

        /// <summary>
        /// The disease being edited; the check box shows whether this relative has it.
        /// </summary>
        public Guid DiseaseUid { get; set; }

        private PatientFamilyHistory Relative
        {
            // Null when nothing is bound or the bound object is not a PatientFamilyHistory, as in
            // the header row.
            get { return DataObject == null ? null : DataObject.GO as PatientFamilyHistory; }
        }

        private PatientFamilyHistoryDisease FindDisease()
        {
            PatientFamilyHistory relative = Relative;
            // Deleted entries are skipped, so a disease that was removed and is checked again gets
            // a new entry.
            return relative == null ? null : relative.PatientFamilyHistoryDiseasePatientFamilyHistory
                .FirstOrDefault(d => d.DiseaseUid == this.DiseaseUid && !d.IsDeleted);
        }

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            // Must run before InitDOControl and LoadData, since both read drawHeader.
            this.drawHeader = header;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The header row gets no data object, so Relative stays null for it.
            if (!this.drawHeader)
                base.InitDOControl(dataObject);
        }

        public override void LoadData()
        {
            base.LoadData();
            foreach (Label label in this.labels)
            {
                label.Visible = this.drawHeader;
            }

            this.findRelationship.Visible = this.textName.Visible = this.checkHasDisease.Visible = !this.drawHeader;
            if (!this.drawHeader)
            {
                this.checkHasDisease.Checked = FindDisease() != null;
            }
        }

        /// <summary>
        /// Adds or removes the disease for this relative as the check box says.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            PatientFamilyHistory relative = Relative;
            // Header rows, unbound rows and an unset DiseaseUid skip the disease change and go
            // straight to the base save.
            if (!this.drawHeader && relative != null && this.DiseaseUid != Guid.Empty)
            {
                PatientFamilyHistoryDisease disease = FindDisease();
                if (this.checkHasDisease.Checked && disease == null)
                {
                    // When the box is checked and no entry exists, a new entry is made in the
                    // relative's context and stamped with the current time. When the box and the
                    // existing entry already agree, nothing changes.
                    disease = new PatientFamilyHistoryDiseaseFactory(relative.Context).CreateObject(Guid.NewGuid());
                    disease.PatientFamilyHistoryUid = relative.PatientFamilyHistoryUid;
                    disease.DiseaseUid = this.DiseaseUid;
                    disease.RecordDateTime = DateTime.Now;
                }
                else if (!this.checkHasDisease.Checked && disease != null)
                {
                    // Unchecking deletes the existing entry for this disease.
                    disease.Delete();
                }
            }

            // The base save runs in every case, after any disease entry has been added or deleted.
            return base.SaveData(bBypassRequiredCheck);
        }

        #region ISpreadable Members
        public object SpreadDataObject
        {
            // The spread gets the bound relative itself, or null for the header row.
            get { return DataObject == null ? null : DataObject.GO; }
        }

        public bool AllowDelete
        {
            // Any row may be deleted from the spread.
            get { return true; }
        }

        /// <summary>
        /// These explicit members pass through to the control's own properties, so the spread can
        /// name, place and size the row through ISpreadable.
        /// </summary>
        string ISpreadable.Name { get { return base.Name; } set { base.Name = value; } }
        Point ISpreadable.Location { get { return base.Location; } set { base.Location = value; } }
        Size ISpreadable.Size { get { return base.Size; } set { base.Size = value; } }
        int ISpreadable.Width { get { return base.Width; } set { base.Width = value; } }
        int ISpreadable.Height { get { return base.Height; } set { base.Height = value; } }
        int ISpreadable.Top { get { return base.Top; } set { base.Top = value; } }
        object ISpreadable.Tag { get { return base.Tag; } set { base.Tag = value; } }
        bool ISpreadable.Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        #endregion
    }
}
