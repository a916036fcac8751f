/*
 * Lists a patient's health maintenance rules in a details list view and reports whether any active
 * rule is due. LoadData stores the patient and rebuilds the list at once, while LoadDataAsync only
 * stores the visit note's patient and leaves the rebuild to LoadUI. LoadTreeSpread skips detached
 * rules, sorts the rest and adds one row per rule with its due, past-due and last-performed dates,
 * then sets HMRuleDue. ImageIndex follows HMRuleDue.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Crownwood.DotNetMagic.Docking;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The patient's health maintenance rules (note slider and scheduler page): active rules first,
    /// by due date; HMRuleDue tells whether any active rule is due.
    /// </summary>
    public class ControlHMRule : PrmDOUserControl, IFNCSliderReadOnlyAsync
    {
        private ListView listViewRules;
        private Patient patient;
        private bool hmRuleDue;

        public event EventHandler HMRuleDueChanged;
        public event EventHandler VisitProcedureModified;
        public event EventHandler VisitPIModified;
        public event EventHandler VisitHMHxModified;

        public ControlHMRule()
        {
            InitializeComponent();
        }

        public HMRuleDisplayMode DisplayMode { get; set; }

        public bool HMRuleDue
        {
            get { return hmRuleDue; }
            set
            {
                // An unchanged value returns early, so HMRuleDueChanged fires only when the flag
                // actually flips, not on every reload.
                if (hmRuleDue == value) return;
                hmRuleDue = value;
                HMRuleDueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int ImageIndex
        {
            get { return HMRuleDue ? 52 : 48; }
        }

        public State State
        {
            get { return State.DockRight; }
        }

        public void LoadData(Patient patient, Guid providerUid)
        {
            this.patient = patient;
            LoadTreeSpread();
        }

        public Task LoadDataAsync(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml)
        {
            patient = visitNote.Patient;
            // Completes at once without loading anything, so LoadUI must run afterwards to fill
            // the list.
            return Task.FromResult(0);
        }

        public void LoadUI()
        {
            LoadTreeSpread();
        }

        public void LoadTreeSpread()
        {
            // Clearing first makes every reload start empty; with no patient the list stays empty
            // and HMRuleDue becomes false.
            listViewRules.Items.Clear();
            bool due = false;
            if (patient != null)
            {
                ArrayList rules = new ArrayList();
                foreach (PatientHMRule rule in patient.PatientHMRulePatient)
                {
                    // Detached rules are left out of both the rows and the due flag.
                    if (!rule.IsDetached) rules.Add(rule);
                }
                rules.Sort(new PatientHMRuleListSortCompare(false));
                foreach (PatientHMRule rule in rules)
                {
                    ListViewItem item = new ListViewItem(rule.HMRule != null ? rule.HMRule.Name : string.Empty);
                    item.SubItems.Add(Convert.ToString(rule.DueDate));
                    item.SubItems.Add(Convert.ToString(rule.PastDueDate));
                    item.SubItems.Add(Convert.ToString(rule.LastPerformDate));
                    item.Tag = rule;
                    // Inactive rules are still listed, grayed, but never count towards due.
                    if (rule.Inactive) item.ForeColor = System.Drawing.SystemColors.GrayText;
                    listViewRules.Items.Add(item);
                    // A single active, due rule makes due true; rules that are (inactive, due) and
                    // (active, not due) together leave it false.
                    due |= !rule.Inactive && rule.IsDue;
                }
            }
            HMRuleDue = due;
        }

        private void InitializeComponent()
        {
            this.listViewRules = new ListView();
            this.SuspendLayout();
            this.listViewRules.Dock = DockStyle.Fill;
            this.listViewRules.View = View.Details;
            this.listViewRules.FullRowSelect = true;
            this.listViewRules.Name = "listViewRules";
            this.listViewRules.Columns.Add("Rule", 220);
            this.listViewRules.Columns.Add("Due", 90);
            this.listViewRules.Columns.Add("Past Due", 90);
            this.listViewRules.Columns.Add("Last Performed", 100);
            this.Controls.Add(this.listViewRules);
            this.Name = "ControlHMRule";
            this.ResumeLayout(false);
        }
    }
}
