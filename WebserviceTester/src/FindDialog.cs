/*
 * Lets the user pick web-service records in a modal dialog. Each derived dialog supplies the
 * service call to make and the node name that becomes a grid row. FindDialog builds the search XML
 * from its boxes, calls Search through the client of the owning Form1, and fills the grid through
 * GridHelper. A dialog with search boxes waits for Find, and one without them searches as soon as
 * it is shown. Callers need ShowDialog with the out node, because only that overload records the
 * Form1 that RunSearch depends on. After OK, it hands back the data of the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using WebserviceTester.Document;

namespace WebserviceTester
{
    /// <summary>
    /// The common body of the Find dialogs: optional search boxes, a grid of the nodes the web
    /// service returns (through GridHelper), and OK/Cancel. The service is reached the way Form1
    /// reaches it, with the owner's host, user name and password.
    /// </summary>
    public abstract class FindDialog : Form
    {
        /// <summary>
        /// GridHelper refills this on every search, and ShowDialog reads it again after the dialog
        /// has closed to get the chosen rows.
        /// </summary>
        protected readonly DataGridView grid = new DataGridView();
        private readonly FlowLayoutPanel searchPanel = new FlowLayoutPanel();
        /// <summary>
        /// Pairs each search box with the element name its text is sent under, kept in the order
        /// the boxes were added.
        /// </summary>
        private readonly List<KeyValuePair<TextBox, string>> searchFields = new List<KeyValuePair<TextBox, string>>();
        private readonly string nodeItemName;
        private readonly bool isMultiSelect;
        /// <summary>
        /// Stays null until the first search field is added; OnShown checks for null to decide
        /// whether to search at once.
        /// </summary>
        private Button buttonFind;
        /// <summary>
        /// Only ShowDialog(owner, out node) sets this; while it is null, RunSearch returns without
        /// calling the service.
        /// </summary>
        protected Form1 mainForm;

        protected FindDialog(string title, string nodeItemName, bool isMultiSelect)
        {
            this.nodeItemName = nodeItemName;
            this.isMultiSelect = isMultiSelect;

            Text = title;
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            searchPanel.Dock = DockStyle.Top;
            searchPanel.AutoSize = true;
            searchPanel.Visible = false;

            // With right-to-left flow, Cancel is added first and so sits at the far right, with OK
            // to its left.
            var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttonPanel.Controls.Add(buttonCancel);
            buttonPanel.Controls.Add(buttonOK);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;

            grid.Dock = DockStyle.Fill;
            // A double-click on a data row closes the dialog as OK; the header row has index -1
            // and is ignored.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { DialogResult = DialogResult.OK; } };

            // Docking is laid out from the last added control back to the first, so the grid is
            // added first to fill only the space the top and bottom panels leave.
            Controls.Add(grid);
            Controls.Add(searchPanel);
            Controls.Add(buttonPanel);
        }

        /// <summary>
        /// Adds a box whose text goes into the search data as the element nodeName; a dialog with
        /// search boxes searches when Find is pressed, one without searches when it opens.
        /// </summary>
        protected void AddSearchField(string label, string nodeName)
        {
            if (buttonFind == null)
            {
                buttonFind = new Button { Text = "Find" };
                buttonFind.Click += (s, e) => RunSearch();
                searchPanel.Controls.Add(buttonFind);
                searchPanel.Visible = true;
            }

            var textBox = new TextBox { Width = 140 };
            searchPanel.Controls.Add(new Label { Text = label, AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
            searchPanel.Controls.Add(textBox);
            // Moves Find back to the end of the panel, so it always follows the newest label and
            // box.
            searchPanel.Controls.SetChildIndex(buttonFind, searchPanel.Controls.Count - 1);
            searchFields.Add(new KeyValuePair<TextBox, string>(textBox, nodeName));
        }

        protected abstract string Search(WebServiceAPIClient client, string searchData);

        protected virtual string BuildSearchData()
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("SearchCriteria"));
            foreach (var field in searchFields)
            {
                // Passes each box together with its element name, in the order the fields were
                // added.
                XmlHelper.AddNode(ref doc, field.Key, field.Value);
            }
            return doc.OuterXml;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // No search fields means no Find button, so the only search happens here, once the
            // form is on screen.
            if (buttonFind == null)
            {
                RunSearch();
            }
        }

        protected void RunSearch()
        {
            string url;
            // Quits silently when there is no Form1 owner or the owner's service check fails,
            // leaving the grid as it was.
            if (mainForm == null || mainForm.CheckWebService(out url) == false) return;
            var client = mainForm.GetService(url);
            if (client == null) return;

            string result;
            try
            {
                // The finally block resets the cursor even when Search throws.
                Cursor = Cursors.WaitCursor;
                result = Search(client, BuildSearchData());
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Caught exception not handled by web service:\n\n" + ex.Message);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            if (Form1.TestResult(result) == false)
            {
                // Shows the reply raw when it is empty or doesn't start with '<'; otherwise it is
                // formatted through Form1.XmlToString first.
                MessageBox.Show(this, "Search failed\n" + (string.IsNullOrEmpty(result) || result.StartsWith("<") == false ? result : Form1.XmlToString(result)));
                return;
            }
            GridHelper.PopulateGrid(grid, result, nodeItemName, isMultiSelect);
        }

        /// <summary>
        /// The chosen node (a "Results" element of copies when several may be chosen), or null
        /// when nothing is chosen or the dialog is cancelled.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, out XmlNode node)
        {
            // If the owner is not a Form1, mainForm becomes null, no search runs and the grid
            // stays empty.
            mainForm = owner as Form1;
            var result = ShowDialog(owner);
            // The grid keeps its rows after the form closes, so the selection can still be read
            // here.
            node = result == DialogResult.OK ? GridHelper.GetSelectedRowsData(grid) : null;
            return result;
        }
    }

    public class FindPatient : FindDialog
    {
        public FindPatient() : base("Find Patient", "Patient", false)
        {
            AddSearchField("Last name", "PatientLastName");
            AddSearchField("First name", "PatientFirstName");
            AddSearchField("Patient ID", "PatientID");
        }

        protected override string Search(WebServiceAPIClient client, string searchData)
        {
            return client.PatientDemographics(searchData);
        }
    }

    public class FindDocumentType : FindDialog
    {
        /// <summary>
        /// Has no search fields, so it lists document types when shown; the search data is ignored.
        /// </summary>
        public FindDocumentType() : base("Find Document Type", "ListAttachmentType", false) { }

        protected override string Search(WebServiceAPIClient client, string searchData)
        {
            return client.DocumentTypeList();
        }
    }

    public class FindMessageUrgency : FindDialog
    {
        public FindMessageUrgency() : base("Find Message Urgency", "ListMessageUrgency", false) { }

        protected override string Search(WebServiceAPIClient client, string searchData)
        {
            return client.MessageUrgencyList();
        }
    }

    public class FindApprovalRecipients : FindDialog
    {
        /// <summary>
        /// Multi-select is on, so several users can be picked in one pass.
        /// </summary>
        public FindApprovalRecipients() : base("Find Approval Recipients", "UserPRM", true)
        {
            AddSearchField("Last name", "UserLastName");
            AddSearchField("First name", "UserFirstName");
        }

        protected override string Search(WebServiceAPIClient client, string searchData)
        {
            return client.PRMUsers(searchData);
        }
    }

    /// <summary>
    /// The service dates (visits) and their orders of one patient, from PatientDateOfService.
    /// </summary>
    public abstract class FindPatientDateOfService : FindDialog
    {
        /// <summary>
        /// Set by the ShowDialog overload below before the dialog opens, so it is in place when
        /// OnShown starts the search.
        /// </summary>
        private Guid patientUid;

        protected FindPatientDateOfService(string title, string nodeItemName) : base(title, nodeItemName, false) { }

        protected override string BuildSearchData()
        {
            // Replaces the SearchCriteria document, because these dialogs have no search boxes;
            // the uid is written in Guid's default hyphenated form.
            return "<root><PatientUid>" + patientUid + "</PatientUid></root>";
        }

        protected override string Search(WebServiceAPIClient client, string searchData)
        {
            return client.PatientDateOfService(searchData);
        }

        public DialogResult ShowDialog(Guid patientUid, IWin32Window owner, out XmlNode node)
        {
            // Must be assigned before the base ShowDialog, which blocks and triggers the search
            // from OnShown.
            this.patientUid = patientUid;
            return ShowDialog(owner, out node);
        }
    }

    public class FindVisit : FindPatientDateOfService
    {
        public FindVisit() : base("Find Visit", "Visit") { }
    }

    public class FindOrder : FindPatientDateOfService
    {
        // Orders are the nodes that carry an OrderUid, wherever they sit under their visit.
        public FindOrder() : base("Find Order", "*[@OrderUid]") { }
    }
}
