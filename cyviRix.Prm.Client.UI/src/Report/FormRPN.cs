/*
 * Builds a window that lists chart categories in a tree and passes the selected category to an RPN
 * selector browser, which shows the items and their documents. The constructor loads the patient,
 * gets the chart access utilities from the dependency service, and loads their restricted lists
 * before wrapping them in RestrictedChart. It then wires toolbar buttons to browser actions, fills
 * the tree and initializes the browser. OnLoad selects the first category, and that selection
 * gives the browser its first view. RestrictedChart decides restriction by visit, first resolving
 * a result uid to the visit it belongs to.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// The patient's chart browser (results, procedures and notes): chart item categories on the left, the
    /// items and the selected item's document on the right, with print, print Rx and send.
    /// </summary>
    public class FormRPN : PrmDOForm
    {
        /// <summary>What of the patient's chart this user may not see.</summary>
        public class RestrictedChart
        {
            /// <summary>
            /// May be null, and then no visit is reported as restricted.
            /// </summary>
            private readonly IPrmChartAccessUtilities access;
            private readonly ObjectContext objectContext;

            public RestrictedChart(IPrmChartAccessUtilities access, ObjectContext objectContext)
            {
                this.access = access;
                this.objectContext = objectContext;
            }

            public bool IsRestrictedVisitUid(Guid visitUid)
            {
                // With no access utilities, every visit counts as unrestricted.
                return access != null && access.IsRestrictedVisitUid(visitUid);
            }

            /// <summary>A result (observation order or attachment group) is restricted with the visit it belongs to.</summary>
            public bool IsRestrictedRPNResultUid(Guid patientUid, Guid rpnResultUid)
            {
                // The uid is tried first as an observation order, and only when none is found is
                // it tried as an attachment group link.
                ObservationOrder order = objectContext.GetObjectFromTable<ObservationOrder>(rpnResultUid, ObjectContext.LoadRules.Preferred);
                if (order != null)
                {
                    return IsRestrictedVisitUid(order.VisitUid);
                }
                RelAttachmentGroup group = objectContext.GetObjectFromTable<RelAttachmentGroup>(rpnResultUid, ObjectContext.LoadRules.Preferred);
                // A uid that matches neither object is treated as not restricted.
                return group != null && IsRestrictedVisitUid(group.VisitUid);
            }
        }

        private readonly TreeView treeCategories = new TreeView();
        private readonly ControlRPNSelectorBrowser browser = new ControlRPNSelectorBrowser();
        private readonly ToolStripButton buttonPrintRx = new ToolStripButton("Print Rx");
        private readonly ToolStripButton buttonSend = new ToolStripButton("Send");

        /// <summary>
        /// The form gets its own new object context, which the patient lookup and RestrictedChart
        /// below share.
        /// </summary>
        public FormRPN(Guid patientUid, Guid visitUid) : base(PrmApplication.ApplicationContext.CreateDefaultObjectContext())
        {
            PatientUid = patientUid;
            Size = new Size(1100, 700);
            Patient patient = new PatientFactory(ObjectContext).FindObject(patientUid);
            // An unknown patient leaves the caption detail null, and browser.Patient is then null
            // as well.
            SetCaption("Results, Procedures and Notes", patient == null ? null : patient.Caption);

            IPrmChartAccessUtilities access = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            if (access != null)
            {
                // The restricted lists are loaded for this patient before RestrictedChart is
                // built, so its answers are about this patient.
                access.LoadRestrictedUidLists(patientUid);
            }
            RestrictedPatientChart = new RestrictedChart(access, ObjectContext);

            ToolStrip toolStrip = new ToolStrip();
            ToolStripButton buttonPrint = new ToolStripButton("Print");
            ToolStripButton buttonFind = new ToolStripButton("Find");
            // Each button only forwards to the browser, which acts on its own current selection.
            buttonPrint.Click += (s, e) => browser.PrintSelectedPage();
            buttonPrintRx.Click += (s, e) => browser.PrintRx();
            buttonSend.Click += (s, e) => browser.SendSelectedDocument();
            buttonFind.Click += (s, e) => browser.Find();
            toolStrip.Items.AddRange(new ToolStripItem[] { buttonPrint, buttonPrintRx, buttonSend, buttonFind });
            // Print Rx starts hidden, and callers show it through PrintRxVisible.
            buttonPrintRx.Visible = false;
            toolStripContainer.TopToolStripPanel.Controls.Add(toolStrip);

            // The order of these calls is the tree order, and OnLoad selects the first node, so
            // All Interactions is the initial view.
            AddCategory("All Interactions", RPNCategoryType.AllInteractions);
            AddCategory("Visit Notes", RPNCategoryType.VisitNote);
            AddCategory("Visits by Diagnosis", RPNCategoryType.DxSortVisits);
            AddCategory("Messages", RPNCategoryType.Message);
            AddCategory("Results", RPNCategoryType.Result);
            AddCategory("Attachments", RPNCategoryType.Attachment);
            AddCategory("Treatments", RPNCategoryType.Treatment);
            AddCategory("Assessment Forms", RPNCategoryType.AssessmentForms);
            treeCategories.Dock = DockStyle.Left;
            treeCategories.Width = 180;
            treeCategories.HideSelection = false;
            // Every node gets its Tag from AddCategory, so this cast holds for each node in the
            // tree.
            treeCategories.AfterSelect += (s, e) => browser.SelectedRPNCategory = (RPNCategory)e.Node.Tag;

            browser.Dock = DockStyle.Fill;
            // The fill control is added before the left-docked tree, so the tree takes its strip
            // first and the browser fills what remains.
            toolStripContainer.ContentPanel.Controls.Add(browser);
            toolStripContainer.ContentPanel.Controls.Add(treeCategories);

            browser.Patient = patient;
            browser.RPNOptions = new RPNOptions();
            // Init runs last, after Patient and RPNOptions are set.
            browser.Init(patientUid);
        }

        public RestrictedChart RestrictedPatientChart { get; private set; }

        public bool PrintRxVisible
        {
            get { return buttonPrintRx.Visible; }
            set { buttonPrintRx.Visible = value; }
        }

        public bool SendButtonVisible
        {
            get { return buttonSend.Visible; }
            set { buttonSend.Visible = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Setting SelectedNode raises AfterSelect, which hands the browser its first category;
            // the count check guards an empty tree.
            if (treeCategories.Nodes.Count > 0)
            {
                treeCategories.SelectedNode = treeCategories.Nodes[0];
            }
        }

        private void AddCategory(string text, RPNCategoryType type)
        {
            treeCategories.Nodes.Add(new TreeNode(text) { Tag = new RPNCategory(type) });
        }
    }
}
