/*
 * Backs the report screens under api/v1/report. The plain actions wrap IReportRepository calls in
 * HandleWithValidationActionResult, and the Bold Reports members make this controller the
 * IReportController that ReportHelper calls back into. A viewer request arrives at
 * PostReportAction, which stores a non-empty JSON payload in _jsonResult before calling
 * ReportHelper.ProcessReport. During processing, OnInitReportOptions loads the RDL definition from
 * the repository, and OnReportLoaded reads _jsonResult to build connection-string credentials from
 * the report service configuration. OnReportLoaded only sees a payload that PostReportAction
 * stored on the same instance.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Models.SSRS;
using AppService.Core.Repositories.Reports;
using AppService.WebApi.Controllers;
using AppService.WebApi.Utilities;
using BoldReports.Web;
using BoldReports.Web.ReportViewer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using ErrorType = BoldReports.Web.ErrorType;
using IReportController = BoldReports.Web.ReportViewer.IReportController;

namespace AppService.WebApi.Controllers.Reports
{
    [RoutePrefix("api/v1/report")]
    public class ReportController : PrmControllerBase, IReportController, IReportLogger
    {
        private readonly IReportRepository _listReportRepository;
        /// <summary>
        /// Set only by PostReportAction, and only for a non-null, non-empty payload; otherwise it
        /// keeps its previous value, which is null on a new instance.
        /// </summary>
        private Dictionary<string, object> _jsonResult;

        public ReportController(IReportRepository listReportRepository)
        {
            _listReportRepository = listReportRepository;
        }

        [Route("reportaccess")]
        [HttpGet]
        public IHttpActionResult GetReportAccess(Guid reportId)
        {
            return HandleWithValidationActionResult(() => { return _listReportRepository.GetReportAccess(reportId); });
        }

        [Route("list")]
        [HttpGet]
        public async Task<IHttpActionResult> GetListReportList()
        {
            // The awaited overload of HandleWithValidationActionResult is used here and for
            // controls; the other actions return their result without awaiting.
            return await HandleWithValidationActionResult(() => { return _listReportRepository.GetListReportLists(); });
        }

        [Route("definition")]
        [HttpGet]
        public IHttpActionResult GetReportDefinition(Guid id)
        {
            return HandleWithValidationActionResult(() => { return _listReportRepository.GetReportDefinitionByRdlId(id); });
        }

        [Route("controls")]
        [HttpGet]
        public async Task<IHttpActionResult> GetReportControls(Guid id)
        {
            return await HandleWithValidationActionResult(() => { return _listReportRepository.GetControlsByReport(id); });
        }

        [Route("serviceconfiguration")]
        [HttpGet]
        public IHttpActionResult GetReportServiceConfiguration()
        {
            return HandleWithValidationActionResult(() => { return _listReportRepository.GetReportServiceConfiguration(); });
        }

        [Route("parameters")]
        [HttpPost]
        public IHttpActionResult GetReportServiceParameters(string reportId, [FromBody] ReportFiltersListDto formObject)
        {
            return HandleWithValidationActionResult(() => { return _listReportRepository.GetReportServiceParameters(reportId, formObject); });
        }

        [Route("excelReport")]
        [HttpPost]
        public IHttpActionResult GetReportExcel(Guid reportId, [FromBody] ReportFiltersListDto formObject)
        {
            return HandleWithValidationActionResult(() => { return _listReportRepository.GetReportExcel(reportId, formObject); });
        }

        [Route("lab-report")]
        [HttpPost]
        public IHttpActionResult GetLabReport([FromBody] LabReportRequestDto formObject)
        {
            return HandleWithValidationActionResult(() => { return _listReportRepository.GetLabReport(formObject); });
        }

        #region Bold Reports

        /// <summary>
        /// Occurs before report is initialized.
        /// </summary>
        public void OnInitReportOptions(ReportViewerOptions reportOption)
        {
            // Both flags are set before the name check, so they apply even when no definition is
            // loaded.
            reportOption.ReportModel.EnableVirtualEvaluation = true;
            reportOption.ReportModel.DisablePageSplitting = true;
            var report = reportOption.ReportModel;
            // Drillthrough reports are looked up by ReportName. Any other report uses ReportPath,
            // which must be GUID text because it goes through new Guid, which throws
            // FormatException on anything else.
            var reportName = report.IsDrillthroughReport ? report.ReportName : report.ReportPath;
            if (string.IsNullOrWhiteSpace(reportName)) return;
            // Both repository calls block on .Result. A null task or a null result yields a null
            // definition, which ends the method at the next check.
            var definition = report.IsDrillthroughReport
                ? _listReportRepository.GetReportDefinitionByReportName(reportName)?.Result?.Definition
                : _listReportRepository.GetReportDefinitionByRdlId(new Guid(reportName))?.Result?.Definition;
            // Returning here leaves report.Stream unset by this method.
            if (string.IsNullOrWhiteSpace(definition)) return;

            var reportServiceConfiguration = _listReportRepository.GetReportServiceConfiguration().Result;
            // The stored RDL is rewritten using the report service configuration before it is
            // handed to the viewer as a UTF-8 stream.
            definition = BoldReportsUtility.PrepareBoldReportsRdl(definition, reportServiceConfiguration).ToString();
            report.Stream = new MemoryStream(Encoding.UTF8.GetBytes(definition));
        }

        /// <summary>
        /// Occurs before the report is getting loaded.
        /// </summary>
        /// <param name="reportOption">The report option.</param>
        public void OnReportLoaded(ReportViewerOptions reportOption)
        {
            // Reads the payload stored by PostReportAction; if none was stored, _jsonResult is
            // null here.
            var sources = ReportHelper.GetDataSources(_jsonResult, this, true);
            var reportServiceConfiguration = _listReportRepository.GetReportServiceConfiguration().Result;
            var sourceCredentials = new List<DataSourceCredentials>();
            foreach (var i in sources)
            {
                // Every data source gets the same connection string with integrated security. For
                // example, DataSource srv and Catalog rpt give "Data Source=srv;Initial
                // Catalog=rpt".
                var creds = new DataSourceCredentials()
                {
                    Name = sources != null ? i.DataSourceName : "PRM",
                    IntegratedSecurity = true,
                    SecurityType = SecurityType.ConnectionString,
                    ConnectionString = "Data Source=" + reportServiceConfiguration.DataSource + ";Initial Catalog=" + reportServiceConfiguration.Catalog
                };
                sourceCredentials.Add(creds);
            }
            // Replaces any credentials already on the model with this list.
            reportOption.ReportModel.DataSourceCredentials = sourceCredentials;
        }

        /// <summary>
        /// Action method for server reports.
        /// </summary>
        [Route("PostReportAction")]
        [HttpPost]
        public object PostReportAction(Dictionary<string, object> jsonResult)
        {
            // A null or empty payload still goes to ProcessReport but does not overwrite
            // _jsonResult.
            if (jsonResult != null && jsonResult.Keys.Count > 0)
            {
                _jsonResult = jsonResult;
            }
            return ReportHelper.ProcessReport(jsonResult, this);
        }

        public object GetResource(string key, string resourcetype, bool isPrint)
        {
            // Resources are served by the GetResource route on BoldReportsController; this
            // controller throws if asked.
            throw new NotSupportedException();
        }

        public void LogError(string message, Exception exception, System.Reflection.MethodBase methodType, ErrorType errorType)
        {
            _listReportRepository.Logger(message, exception, methodType, (int)errorType);
        }

        public void LogError(string errorCode, string message, Exception exception, string errorDetail, string methodName, string className)
        {
            _listReportRepository.Logger(errorCode, message, exception, errorDetail, methodName, className);
        }

        #endregion
    }
}
