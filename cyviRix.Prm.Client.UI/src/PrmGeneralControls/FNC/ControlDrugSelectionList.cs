/*
 * Lists a visit's prescriptions (its visit medications not flagged IsDeleted) with drug, SIG and
 * status, and lets the user remove prescriptions one at a time from a context menu or all at once
 * through ClearAll. Init stores the note and fills the list, and each item's Tag holds its
 * RelVisitMedication, which the selection, the menu and ClearAll read back. Every removal passes
 * CanRemove, deletes the row through Remove, refills the list from the visit, then raises
 * DrugSelected and, when a removed prescription was linked to a patient medication,
 * MedicationHxChange.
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
    /// The prescriptions of a visit (its visit medications). Unless read-only, a prescription not
    /// yet sent can be removed from an open visit; removing one raises DrugSelected (the visit's Rx
    /// changed) and, for a refill or change of a patient medication, MedicationHxChange.
    /// </summary>
    public class ControlDrugSelectionList : PrmDOUserControl
    {
        private readonly ListView listDrugs = new ListView();
        private IVisitNote visitNote;

        /// <summary>A prescription was removed (or picked): the visit's medications changed.</summary>
        public event EventHandler DrugSelected;

        /// <summary>A removed prescription came from the patient's medication history.</summary>
        public event EventHandler MedicationHxChange;

        public ControlDrugSelectionList()
        {
            this.listDrugs.Dock = DockStyle.Fill;
            this.listDrugs.View = View.Details;
            this.listDrugs.FullRowSelect = true;
            this.listDrugs.Columns.Add("Medication", 260);
            this.listDrugs.Columns.Add("SIG", 320);
            this.listDrugs.Columns.Add("Status", 100);
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Remove", null, (s, e) => RemoveSelected());
            // The one menu item is enabled again each time the menu opens, judged on the row
            // selected at that moment; with no selection CanRemove gets null and disables it.
            menu.Opening += (s, e) => menu.Items[0].Enabled = CanRemove(SelectedMedication);
            this.listDrugs.ContextMenuStrip = menu;
            // A double-click on a row only reports a change and removes nothing.
            this.listDrugs.DoubleClick += (s, e) => { if (SelectedMedication != null) OnDrugSelected(); };
            this.Controls.Add(this.listDrugs);
        }

        public bool ReadOnly { get; set; }

        public void Init(IVisitNote visitNote)
        {
            this.visitNote = visitNote;
            LoadSpread();
        }

        /// <summary>Lists the visit's prescriptions again.</summary>
        public void LoadSpread()
        {
            this.listDrugs.BeginUpdate();
            try
            {
                this.listDrugs.Items.Clear();
                if (this.visitNote == null || this.visitNote.Visit == null)
                {
                    return;
                }

                foreach (RelVisitMedication medication in this.visitNote.Visit.RelVisitMedicationVisit.Cast<RelVisitMedication>().Where(m => !m.IsDeleted))
                {
                    MedicationSIG sig = medication.MedicationSIG;
                    ListViewItem item = new ListViewItem(sig == null ? string.Empty : sig.DrugName);
                    item.SubItems.Add(sig == null ? string.Empty : sig.FullTextSIG);
                    // ReadyToPrescribe comes first, so a ready refill shows "Prescribed";
                    // otherwise a SIG with IsRefill shows "Refill", and anything else, including a
                    // missing SIG, shows "New".
                    item.SubItems.Add(medication.ReadyToPrescribe ? "Prescribed" : (sig != null && sig.IsRefill ? "Refill" : "New"));
                    item.Tag = medication;
                    this.listDrugs.Items.Add(item);
                }
            }
            finally
            {
                this.listDrugs.EndUpdate();
            }
        }

        /// <summary>Removes every prescription of the visit that may still be removed, after asking.</summary>
        public void ClearAll()
        {
            // Candidates are the rows LoadSpread last listed, not the visit's collection;
            // CanRemove drops sent ones, and drops every row when read-only or the visit is
            // completed.
            var removable = this.listDrugs.Items.Cast<ListViewItem>().Select(i => (RelVisitMedication)i.Tag).Where(CanRemove).ToList();
            if (removable.Count == 0)
            {
                return;
            }
            if (MessageBox.Show(this, "WARNING: you are about to remove all prescriptions not yet sent from this visit.", "Clear Medications",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }
            // OR-ing keeps the flag true once any removed prescription came from history, so
            // MedicationHxChange fires once, after all are removed and the list is reloaded.
            bool fromHistory = false;
            foreach (RelVisitMedication medication in removable)
            {
                fromHistory |= Remove(medication);
            }
            LoadSpread();
            OnDrugSelected();
            if (fromHistory)
            {
                MedicationHxChange?.Invoke(this, EventArgs.Empty);
            }
        }

        private RelVisitMedication SelectedMedication
        {
            get { return this.listDrugs.SelectedItems.Count == 0 ? null : (RelVisitMedication)this.listDrugs.SelectedItems[0].Tag; }
        }

        private bool CanRemove(RelVisitMedication medication)
        {
            return !this.ReadOnly && medication != null && !medication.ReadyToPrescribe
                && this.visitNote != null && !this.visitNote.Visit.IsCompleted;
        }

        private void RemoveSelected()
        {
            RelVisitMedication medication = SelectedMedication;
            // Checked again because the menu item's state was set when the menu opened.
            if (!CanRemove(medication))
            {
                return;
            }
            bool fromHistory = Remove(medication);
            LoadSpread();
            OnDrugSelected();
            if (fromHistory)
            {
                MedicationHxChange?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Deletes the prescription as the Rx page does; true when it refilled or changed a patient medication.</summary>
        private static bool Remove(RelVisitMedication medication)
        {
            // Read before the row is deleted: a non-empty patient medication link marks a refill
            // or change of a history medication, and an empty one a new prescription.
            bool fromHistory = medication.PreviousData.RelPatientMedicationUid != Guid.Empty;
            medication.Delete();
            medication.Remove(false);
            medication.UpdateCompleted(null);
            return fromHistory;
        }

        /// <summary>
        /// Modified is set before listeners are told, so they already see the control as changed.
        /// </summary>
        private void OnDrugSelected()
        {
            this.Modified = true;
            DrugSelected?.Invoke(this, EventArgs.Empty);
        }
    }
}
