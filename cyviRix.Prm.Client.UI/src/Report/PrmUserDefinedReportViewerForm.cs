/*
 * Builds a form that stores the report filters, creates its own object context, lays out its
 * controls and fills the report list. Both the View button and a double-click on the list call
 * ViewSelectedReport, which gathers the optional parameters and passes the selected report to
 * PrmLocalReportViewerForm.ViewReport. The context is disposed with the form.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Lists the active reports and opens the chosen one in the local report viewer. Opened from a
    /// patient case it lists patient reports and passes the patient, case and diagnosis codes as
    /// report parameters.
    /// </summary>
    public class PrmUserDefinedReportViewerForm : PrmForm
    {
        /// <summary>
        /// Created in the constructor and used by LoadReports to fetch reports; the form owns it
        /// and disposes it in Dispose.
        /// </summary>
        private readonly ObjectContext _context;
        private readonly string[] _diagnosisCodeMatch;
        private readonly bool _patientReportsOnly;
        private readonly Guid _patientCaseUid;
        private PrmListBox _listReports;
        private PrmButton _buttonView;

        public PrmUserDefinedReportViewerForm()
            : this(null, false, Guid.Empty)
        {
        }

        public PrmUserDefinedReportViewerForm(string[] diagnosisCodeMatch, bool patientReportsOnly, Guid patientCaseUid)
        {
            _diagnosisCodeMatch = diagnosisCodeMatch;
            _patientReportsOnly = patientReportsOnly;
            _patientCaseUid = patientCaseUid;
            _context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            // Must run before LoadReports, because LoadReports fills _listReports, which
            // InitializeComponent creates.
            InitializeComponent();
            LoadReports();
        }

        /// <summary>
        /// No constructor sets this, so a caller must set it before a report is viewed; Guid.Empty
        /// leaves out the PatientUid parameter.
        /// </summary>
        public Guid PatientUid { get; set; }

        private void LoadReports()
        {
            // Both queries drop inactive reports; patientReportsOnly narrows the list further to
            // reports with PatientReport set.
            IEntityObjectList<ListReport> reports = _patientReportsOnly
                ? new ListReportFactory(_context).Find("Inactive = {0} and PatientReport = {1}", false, true)
                : new ListReportFactory(_context).Find("Inactive = {0}", false);
            _listReports.DisplayMember = "Name";
            foreach (ListReport report in reports.GetSortedList("Name", SortDirection.Ascending))
                _listReports.Items.Add(report);
        }

        private void ViewSelectedReport()
        {
            ListReport report = _listReports.SelectedItem as ListReport;
            // With no selection, nothing is opened.
            if (report == null)
                return;

            NameValueCollection parameters = new NameValueCollection();
            if (PatientUid != Guid.Empty)
                parameters.Add("PatientUid", PatientUid.ToString());
            if (_patientCaseUid != Guid.Empty)
                parameters.Add("PatientCaseUid", _patientCaseUid.ToString());
            // A null or empty array adds no parameter; codes {"A1","B2"} give DiagnosisCode
            // "A1,B2".
            if (_diagnosisCodeMatch != null && _diagnosisCodeMatch.Length > 0)
                parameters.Add("DiagnosisCode", string.Join(",", _diagnosisCodeMatch));

            PrmLocalReportViewerForm.ViewReport(report, parameters, true);
        }

        private void _buttonView_Click(object sender, EventArgs e)
        {
            ViewSelectedReport();
        }

        private void _listReports_DoubleClick(object sender, EventArgs e)
        {
            ViewSelectedReport();
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && _context != null)
                _context.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._listReports = new PrmListBox();
            this._buttonView = new PrmButton();
            this.SuspendLayout();
            this._listReports.Dock = DockStyle.Fill;
            this._listReports.DoubleClick += new EventHandler(this._listReports_DoubleClick);
            this._buttonView.Dock = DockStyle.Bottom;
            this._buttonView.Text = "View Report";
            this._buttonView.Height = 40;
            this._buttonView.Click += new EventHandler(this._buttonView_Click);
            this.toolStripContainer.ContentPanel.Controls.Add(this._listReports);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonView);
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.Name = "PrmUserDefinedReportViewerForm";
            this.Text = "Reports";
            this.ResumeLayout(false);
        }
    }
}
