/*
 * Holds one report definition, set by Initialize, and feeds it into a ReportViewer LocalReport.
 * Load is shared by viewing and exporting: it rebuilds the data sources from the definition's
 * queries and copies the request parameters into report parameters. ViewReport fills the lazily
 * made viewer and refreshes it. The export methods use a new LocalReport on each call and render
 * it to bytes. Initialize must run before either path, or Load throws.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Text;
using AppService.Core.Services.DocumentGeneration;
using cyviRix.Framework.Interfaces;
using Microsoft.Reporting.WinForms;

namespace cyviRix.Framework.Reporting
{
    /// <summary>
    /// Runs a PRM report (its RDL and queries, see IReportDefinitionProvider) as a local report:
    /// the data sets are read from the report's database, the parameters set, and the report shown
    /// in ReportViewer or exported.
    /// </summary>
    public class PrmLocalReportPrinter : IDisposable
    {
        /// <summary>
        /// Read only when the viewer is created, so it has no effect on a viewer that already
        /// exists.
        /// </summary>
        private readonly bool enablePrint;
        private ReportViewer reportViewer;
        private IReportDefinitionProvider report;

        public PrmLocalReportPrinter(bool enablePrint = true)
        {
            this.enablePrint = enablePrint;
        }

        public event HyperlinkEventHandler Hyperlink;

        /// <summary>
        /// The viewer control, made when first asked for.
        /// </summary>
        public ReportViewer ReportViewer
        {
            get
            {
                if (reportViewer == null)
                    reportViewer = new ReportViewer { ProcessingMode = ProcessingMode.Local, ShowPrintButton = enablePrint };
                return reportViewer;
            }
        }

        public void Initialize(IReportDefinitionProvider reportDefinitionProvider)
        {
            report = reportDefinitionProvider;
        }

        public void ViewReport(IContext context, NameValueCollection parameters, ReportPrintSettings reportPrintSettings)
        {
            Load(ReportViewer.LocalReport, context, parameters);
            ReportViewer.RefreshReport();
        }

        public byte[] ExportReportBytes(IContext context, NameValueCollection parameters, string format = "PDF")
        {
            LocalReport localReport = new LocalReport();
            Load(localReport, context, parameters);
            // Render with only a format name returns the rendered bytes in that format, PDF by
            // default.
            return localReport.Render(format);
        }

        /// <summary>
        /// The PDF export, one character per byte.
        /// </summary>
        public string ExportReport(IContext context, NameValueCollection parameters)
        {
            return Encoding.ASCII.GetString(ExportReportBytes(context, parameters));
        }

        public void Dispose()
        {
            // Only a viewer that was actually made is disposed; the LocalReport objects made by
            // exports are not kept.
            if (reportViewer != null)
                reportViewer.Dispose();
        }

        private void Load(LocalReport localReport, IContext context, NameValueCollection parameters)
        {
            if (report == null)
                throw new InvalidOperationException("The report printer was not initialized with a report.");
            // Cleared first, so repeated views on the same viewer don't keep the data sources of
            // an earlier run.
            localReport.DataSources.Clear();
            foreach (ReportQueryInfo query in report.ReportQueryInfos)
            {
                DataSet data = report.GetXmlReportData(context, parameters, query.ResultSetName);
                // Each query's result set becomes a data source under its own name, using only the
                // first table. A null result or one without tables gives a source whose value is
                // null.
                localReport.DataSources.Add(new ReportDataSource(query.ResultSetName, data != null && data.Tables.Count > 0 ? data.Tables[0] : null));
            }
            if (parameters != null)
                localReport.SetParameters(parameters.AllKeys.Where(k => k != null).Select(k => new ReportParameter(k, parameters.GetValues(k))));
        }
    }
}
