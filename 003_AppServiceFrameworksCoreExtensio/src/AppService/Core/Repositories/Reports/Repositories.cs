using System;
using System.Collections.Generic;
using System.Reflection;
using AppService.Core.Models.Lists;
using AppService.Core.Models.SSRS;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Reports
{
    public interface IReportLogger
    {
        void OnInitReportOptions(ReportViewerOptions reportOption);
        void OnReportLoaded(ReportViewerOptions reportOption);
        object PostReportAction(Dictionary<string, object> jsonResult);
        object GetResource(string key, string resourcetype, bool isPrint);
        void LogError(string message, global::System.Exception exception, MethodBase methodType, ErrorType errorType);
        void LogError(string errorCode, string message, global::System.Exception exception, string errorDetail, string methodName, string className);
    }

    public interface IReportRepository
    {
        CommandResult GetControlsByReport(Guid id);
        CommandResult GetLabReport(LabReportRequestDto formObject);
        CommandResult GetListReportLists();
        CommandResult GetReportAccess(Guid reportId);
        CommandResult GetReportDefinitionByRdlId(Guid id);
        CommandResult GetReportExcel(Guid reportId, ReportFiltersListDto formObject);
        CommandResult GetReportServiceConfiguration();
        CommandResult GetReportServiceParameters(string reportId, ReportFiltersListDto formObject);
        void Logger(string message, global::System.Exception exception, MethodBase methodType, int arg4);
        void Logger(string errorCode, string message, global::System.Exception exception, string errorDetail, string methodName, string className);
    }
}
