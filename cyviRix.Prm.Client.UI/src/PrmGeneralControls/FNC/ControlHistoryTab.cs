/*
 * A patient history tab for Windows Forms: history groups on the left, and the selected group's
 * entries with active date, inactive date and notes on the right. The constructor builds its own
 * object context, loads the user's restricted-visit lists, lays out both lists, queries the
 * patient's history and fills the groups allowed for the patient's gender. Choosing a group
 * redraws the right-hand list from that context, leaving out restricted visits and other patients,
 * then raises HistoryGroupChanged. SurveyImportCompleted queries the history again and redraws the
 * selected group, and Dispose disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The patient history tab: the history groups on the left, the patient's history of the selected
    /// group on the right. Visits restricted for the user are left out, except for allergy groups.
    /// </summary>
    public class ControlHistoryTab : PrmDOUserControl
    {
        public enum SurveyImportButton { None, Import, View }

        /// <summary>
        /// Created by this control and disposed with it.
        /// </summary>
        private readonly ObjectContext objectContext;
        private readonly Guid patientUid;
        private readonly ListBox listHistoryGroup = new ListBox();
        private readonly ListView listHistory = new ListView();
        private readonly ChartAccessUtilities chartAccess;

        public event EventHandler<BusinessObjectEventArgs<ListHistoryGroup>> HistoryGroupChanged;

        public ControlHistoryTab(Guid patientUid) : this(patientUid, Guid.Empty)
        {
        }

        public ControlHistoryTab(Guid patientUid, Guid appointmentUid)
        {
            this.patientUid = patientUid;
            this.objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            this.chartAccess = new ChartAccessUtilities();
            // Must run before any group is shown, since ShowHistoryGroup filters on these
            // restricted lists.
            this.chartAccess.LoadRestrictedUidLists(patientUid);

            this.listHistoryGroup.Dock = DockStyle.Left;
            this.listHistoryGroup.Width = 220;
            this.listHistoryGroup.DisplayMember = "Name";
            // A null selection only clears the history list.
            this.listHistoryGroup.SelectedIndexChanged += (s, e) => ShowHistoryGroup(this.listHistoryGroup.SelectedItem as ListHistoryGroup);
            this.listHistory.Dock = DockStyle.Fill;
            this.listHistory.View = View.Details;
            this.listHistory.FullRowSelect = true;
            this.listHistory.Columns.Add("Active", 90);
            this.listHistory.Columns.Add("Inactive", 90);
            this.listHistory.Columns.Add("Notes", 400);
            // The Fill list is added before the Left list so docking lays out the group list first
            // and the history list takes the remaining width.
            this.Controls.Add(this.listHistory);
            this.Controls.Add(this.listHistoryGroup);

            Patient patient = new PatientFactory(this.objectContext).FindObject(patientUid);
            // For an unknown patient the control keeps its empty layout with no groups.
            if (patient == null)
            {
                return;
            }

            // The result is not kept; the query is made for its effect on objectContext, and
            // SurveyImportCompleted repeats it.
            new PatientHistoryFactory(this.objectContext).Find("PatientUid = {0}", patientUid);
            // A patient with no Person gets Guid.Empty, which lets every group through the gender
            // filter.
            Guid genderUid = patient.Person == null ? Guid.Empty : patient.Person.GenderUid;
            foreach (ListHistoryGroup group in LoadHistoryGroup(this.objectContext, genderUid, Guid.Empty, Guid.Empty))
            {
                this.listHistoryGroup.Items.Add(group);
            }
        }

        /// <summary>
        /// Opens the patient's history in its own window.
        /// </summary>
        public static void OpenPatientHistory(Form parentForm, Guid patientUid)
        {
            OpenPatientHistory(parentForm, patientUid, Guid.Empty);
        }

        public static void OpenPatientHistory(Form parentForm, Guid patientUid, Guid appointmentUid)
        {
            PrmForm.StartThreadedFormEdit("Patient History", typeof(ControlHistoryTab), patientUid, appointmentUid);
        }

        /// <summary>
        /// Loads the history groups into the context and returns those shown for the gender, clinic
        /// center and provider (groups of the other gender and hidden overrides left out), in display order.
        /// </summary>
        public static List<ListHistoryGroup> LoadHistoryGroup(ObjectContext objectContext, Guid genderUid, Guid clinicCenterUid, Guid providerKdbUid)
        {
            // Gender rule: a group with no gender shows for everyone, and a patient with no gender
            // sees all groups; otherwise the two must match, so a group set to one gender is
            // dropped for a patient of the other.
            return new ListHistoryGroupFactory(objectContext).FindAllObjects().Cast<ListHistoryGroup>()
                .Where(g => g.GenderUid == Guid.Empty || genderUid == Guid.Empty || g.GenderUid == genderUid)
                .Where(g => !IsHidden(g.GetClinicCenterKdbHide(clinicCenterUid, false)) && !IsHidden(g.GetProviderKdbHide(providerKdbUid, false)))
                .OrderBy(g => g.DisplayOrder).ToList();
        }

        private static bool IsHidden(cyviRix.Prm.BusinessObject.Interfaces.IKdbOverride kdbOverride)
        {
            // A missing override, or one whose Hide is not true, leaves the group shown.
            return kdbOverride != null && kdbOverride.Hide == true;
        }

        public static bool IsAllergyHistoryGroup(Guid historyGroupUid)
        {
            // Only these three system groups count as allergy groups.
            return historyGroupUid == SystemGuid.HistoryGroupDrugAllergy
                || historyGroupUid == SystemGuid.HistoryGroupEnvironmentAllergy
                || historyGroupUid == SystemGuid.HistoryGroupFoodAllergy;
        }

        /// <summary>
        /// The visits whose history the user may not see, as a copy the caller may change.
        /// </summary>
        public List<Guid> GetCopyRestrictedVisitUids
        {
            get { return this.chartAccess.GetCopyRestrictedVisitUids; }
        }

        /// <summary>
        /// An imported questionnaire changes the patient's history: the shown group is read again.
        /// </summary>
        public void SurveyImportCompleted()
        {
            // The loaded mark for PatientHistory is cleared first, so the Find below is not
            // skipped as already done.
            this.objectContext.UnMarkAsLoaded(typeof(PatientHistory));
            new PatientHistoryFactory(this.objectContext).Find("PatientUid = {0}", this.patientUid);
            // With no group selected this just empties the history list.
            ShowHistoryGroup(this.listHistoryGroup.SelectedItem as ListHistoryGroup);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.objectContext.Dispose();
            }

            base.Dispose(disposing);
        }

        private void ShowHistoryGroup(ListHistoryGroup group)
        {
            // Cleared first so a null group or a group with no entries leaves an empty list.
            this.listHistory.Items.Clear();
            if (group == null)
            {
                return;
            }

            foreach (PatientHistory history in ControlHistorySpread.GetPatientHistory(this.objectContext, group.HistoryGroupUid, GetCopyRestrictedVisitUids))
            {
                // The group query can return other patients' entries, so only this patient's are
                // listed.
                if (history.PatientUid != this.patientUid)
                {
                    continue;
                }

                ListViewItem item = new ListViewItem(history.ActiveDate.ToString());
                item.SubItems.Add(history.InactiveDate.ToString());
                // Missing notes show as an empty cell.
                item.SubItems.Add(history.Notes ?? string.Empty);
                this.listHistory.Items.Add(item);
            }

            // Raised only for a non-null group, after its rows are listed.
            this.HistoryGroupChanged?.Invoke(this, new BusinessObjectEventArgs<ListHistoryGroup>(group));
        }
    }
}
