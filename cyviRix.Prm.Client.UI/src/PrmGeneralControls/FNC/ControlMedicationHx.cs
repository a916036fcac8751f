/*
 * Shows a patient's medications for a visit note in a details list, keeping only current or only
 * inactive rows, or both, according to flags fixed in the constructor. LoadControl must be called
 * with a note before anything appears; it also points the shared refill helper at that note and
 * the parent form. Each row's Tag holds its RelPatientMedication, and SelectedMedication reads it
 * back for the double-click selection and for the context menu's Refill and Delete actions. Each
 * action that succeeds raises its own event.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The patient's medication history for a visit note: current and/or inactive medications as
    /// the query flags ask. A double-click selects a medication; the context menu refills or
    /// deletes one where allowed.
    /// </summary>
    public class ControlMedicationHx : PrmDOUserControl
    {
        private readonly bool queryCurrentMeds;
        private readonly bool queryInactiveMeds;
        private readonly ListView listMedication = new ListView();
        private readonly RefillMedicationClass refill = new RefillMedicationClass();
        private IVisitNoteBase visitNote;

        public event EventHandler<PatientMedicationSelectedEventArgs> PatientMedicationSelected;
        public event EventHandler Refilled;
        public event EventHandler RxMarkedDeleted;

        /// <summary>
        /// Shows both current and inactive medications; every other query flag is false.
        /// </summary>
        public ControlMedicationHx() : this(true, false, false, true, false, false, false, false, false)
        {
        }

        public ControlMedicationHx(bool bQueryCurrentMeds, bool bQueryAllergyMeds, bool bQueryPastMeds, bool bQueryInactiveMeds,
            bool bQueryCourseMeds, bool bIncludeMedAdmin, bool bQueryNotesAndText, bool bQueryNotes, bool bQueryRxRefillMeds)
        {
            // The refill-meds flag is folded into current medications, and the past-meds flag into
            // inactive ones.
            this.queryCurrentMeds = bQueryCurrentMeds || bQueryRxRefillMeds;
            this.queryInactiveMeds = bQueryInactiveMeds || bQueryPastMeds;

            this.listMedication.Dock = DockStyle.Fill;
            this.listMedication.View = View.Details;
            this.listMedication.FullRowSelect = true;
            this.listMedication.Columns.Add("Medication", 260);
            this.listMedication.Columns.Add("SIG", 260);
            this.listMedication.Columns.Add("Active", 90);
            this.listMedication.Columns.Add("Inactive", 90);
            this.listMedication.DoubleClick += (s, e) => OnMedicationSelected();
            // Refill is item 0 and Delete is item 1 because of the order they are added here, and
            // the Opening handler enables them by those indexes.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Refill", null, (s, e) => RefillSelected());
            menu.Items.Add("Delete", null, (s, e) => DeleteSelected());
            // Runs each time the menu opens, so both items follow the current selection and the
            // current Allow flags; with no row selected, both are disabled.
            menu.Opening += (s, e) =>
            {
                menu.Items[0].Enabled = this.AllowRefill && this.AllowChange && SelectedMedication != null;
                menu.Items[1].Enabled = this.AllowDelete && this.AllowChange && SelectedMedication != null;
            };
            this.listMedication.ContextMenuStrip = menu;
            this.Controls.Add(this.listMedication);
        }

        public bool AllowChange { get; set; } = true;
        public bool AllowPrint { get; set; }
        public bool AllowDelete { get; set; } = true;
        public bool AllowDiscontinue { get; set; } = true;
        public bool AllowRefill { get; set; } = true;

        /// <summary>A read-only list offers no refill or delete (the same as AllowChange false).</summary>
        public bool ReadOnly
        {
            get { return !this.AllowChange; }
            set { this.AllowChange = !value; }
        }

        public IVisitNote VisitNoteDrugRefill
        {
            get { return this.refill.VisitNoteDrugRefill; }
        }

        public void CleanupVisitDrugRefill()
        {
            this.refill.CleanupVisitDrugRefill();
        }

        /// <summary>
        /// Lists the medications of the note's patient.
        /// </summary>
        public void LoadControl(IVisitNoteBase visitNote)
        {
            // The note and parent form reach the refill helper before the null check, so they are
            // set even when the list stays empty.
            this.visitNote = visitNote;
            this.refill.FNCVisitNote = visitNote;
            // Becomes null when the control's form is not a PrmDOForm, or when the control is not
            // yet on a form.
            this.refill.ParentPrmDOForm = this.ParentForm as PrmDOForm;
            // Clearing first means a null note or a note without a patient leaves an empty list
            // rather than stale rows.
            this.listMedication.Items.Clear();
            if (visitNote == null || visitNote.Patient == null)
            {
                return;
            }

            DateTime today = DateTime.Today;
            var medications = new RelPatientMedicationFactory(visitNote.ObjectContext).Find("PatientUid = {0}", visitNote.PatientUid);
            // Rows already marked deleted are never listed.
            foreach (RelPatientMedication medication in medications.Cast<RelPatientMedication>().Where(m => !m.IsDeleted))
            {
                // An inactive date of today or earlier makes a row inactive; a future date or no
                // date keeps it current. For example, a row whose inactive date is tomorrow is
                // listed only when current medications are queried.
                bool inactive = medication.InactiveDate.HasValue && medication.InactiveDate.DateTime <= today;
                if (inactive ? !this.queryInactiveMeds : !this.queryCurrentMeds)
                {
                    continue;
                }

                MedicationSIG sig = medication.MedicationSIG;
                // A medication without a SIG gets empty name and SIG columns.
                ListViewItem item = new ListViewItem(sig == null ? string.Empty : sig.DrugName);
                item.SubItems.Add(sig == null ? string.Empty : sig.FullTextSIG);
                item.SubItems.Add(medication.ActiveDate.ToString());
                item.SubItems.Add(medication.InactiveDate.ToString());
                item.Tag = medication;
                this.listMedication.Items.Add(item);
            }
        }

        private RelPatientMedication SelectedMedication
        {
            // Only the first selected row counts, and the cast relies on every Tag being set to a
            // RelPatientMedication by LoadControl.
            get { return this.listMedication.SelectedItems.Count == 0 ? null : (RelPatientMedication)this.listMedication.SelectedItems[0].Tag; }
        }

        private void OnMedicationSelected()
        {
            RelPatientMedication medication = SelectedMedication;
            if (medication != null && this.PatientMedicationSelected != null)
            {
                // Passes the medication's uid together with the row's first-column text, the drug
                // name.
                this.PatientMedicationSelected(this, new PatientMedicationSelectedEventArgs(medication.RelPatientMedicationUid, this.listMedication.SelectedItems[0].Text));
            }
        }

        private void RefillSelected()
        {
            RelPatientMedication medication = SelectedMedication;
            // The security check runs before the refill is tried, and Refilled fires only when
            // RefillMedication reports success.
            if (medication != null && this.refill.HasRefillSecurity() && this.refill.RefillMedication(medication))
            {
                this.Refilled?.Invoke(this, EventArgs.Empty);
            }
        }

        private void DeleteSelected()
        {
            RelPatientMedication medication = SelectedMedication;
            // No selection, or any answer other than Yes, leaves both the record and the list
            // unchanged.
            if (medication == null || MessageBox.Show(this, "Delete this medication from the patient's history?", "Medication History", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // The record is deleted before its row is removed, and listeners are told only after
            // both steps.
            medication.Delete();
            this.listMedication.Items.Remove(this.listMedication.SelectedItems[0]);
            this.RxMarkedDeleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
