/*
 * Serves the anonymous parts of the Bold Reports viewer under api/v1/report. Form-posted report
 * actions and viewer resources are handed to ReportHelper, with this controller passed as the
 * IReportController callback target. The interface's report-action and lifecycle callbacks throw
 * NotSupportedException here, so those are handled by ReportController on the same prefix. Only
 * error logging is forwarded, to IReportRepository.
 */
using AppService.Core.Repositories.Reports;
using BoldReports.Web;
using BoldReports.Web.ReportViewer;
using System;
using System.Collections.Generic;
using System.Web.Http;
using IReportController = BoldReports.Web.ReportViewer.IReportController;

namespace AppService.WebApi.Controllers.Reports
{
    [RoutePrefix("api/v1/report")]
    public class BoldReportsController : ApiController, IReportController
    {
        private readonly IReportRepository _listReportRepository;

        public BoldReportsController(IReportRepository listReportRepository)
        {
            _listReportRepository = listReportRepository;
        }

        /// <summary>
        /// Action method of server reports.
        /// </summary>
        [Route("PostFormReportAction")]
        [HttpPost]
        [AllowAnonymous]
        public object PostFormReportAction()
        {
            // A null jsonResult is passed instead of a parsed body, and this controller is passed
            // as the IReportController that the helper calls back into.
            return ReportHelper.ProcessReport(null, this);
        }

        /// <summary>
        /// This method used to get the resource which is used for rendering the reports in a local mode.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="resourcetype">The resource type.</param>
        /// <param name="isPrint">For print action, the value is true.</param>
        [Route("GetResource")]
        [HttpGet]
        [AllowAnonymous]
        public object GetResource(string key, string resourcetype, bool isPrint)
        {
            return ReportHelper.GetResource(key, resourcetype, isPrint);
        }



        /// <summary>
        /// Not routed on this controller, so a call through the interface throws.
        /// </summary>
        public object PostReportAction(Dictionary<string, object> jsonResult)
        {
            throw new NotSupportedException();
        }

        public void OnInitReportOptions(ReportViewerOptions reportOption)
        {
            throw new NotSupportedException();
        }

        public void OnReportLoaded(ReportViewerOptions reportOption)
        {
            throw new NotSupportedException();
        }

        public void LogError(string message, Exception exception, System.Reflection.MethodBase methodType, ErrorType errorType)
        {
            // ErrorType is cast to int, so the repository receives the enum's numeric value.
            _listReportRepository.Logger(message, exception, methodType, (int)errorType);
        }

        public void LogError(string errorCode, string message, Exception exception, string errorDetail, string methodName, string className)
        {
            _listReportRepository.Logger(errorCode, message, exception, errorDetail, methodName, className);
        }
    }
}
