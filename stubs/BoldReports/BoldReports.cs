// Stands in for the Bold Reports report viewer engine (BoldReports.Web) and its licensing (Bold.Licensing), which
// can't be had here. No licence key is ever accepted, so every report request is answered with an error; the
// engine itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BoldReports.Web;

namespace Bold.Licensing
{
    public static class BoldLicenseProvider
    {
        /// <summary>Takes a licence token; this stand-in can check none, so none is registered.</summary>
        public static void RegisterLicense(string licenseKey, bool isOffline, string licenseServerUrl)
        {
        }
    }
}

namespace BoldReports.Web
{
    public enum ErrorType
    {
        Error
    }

    public enum SecurityType
    {
        ConnectionString
    }

    public class DataSourceCredentials
    {
        public string Name { get; set; }
        public bool IntegratedSecurity { get; set; }
        public SecurityType SecurityType { get; set; }
        public string ConnectionString { get; set; }
    }

    public interface IReportLogger
    {
        void LogError(string message, Exception exception, MethodBase methodType, ErrorType errorType);

        void LogError(string errorCode, string message, Exception exception, string errorDetail, string methodName, string className);
    }
}

namespace BoldReports.Web.ReportViewer
{
    public interface IReportController : IReportLogger
    {
        object PostReportAction(Dictionary<string, object> jsonResult);

        object GetResource(string key, string resourcetype, bool isPrint);

        void OnInitReportOptions(ReportViewerOptions reportOption);

        void OnReportLoaded(ReportViewerOptions reportOption);
    }

    public class ReportViewerModel
    {
        public bool EnableVirtualEvaluation { get; set; }
        public bool DisablePageSplitting { get; set; }
        public bool IsDrillthroughReport { get; set; }
        public string ReportName { get; set; }
        public string ReportPath { get; set; }
        public Stream Stream { get; set; }
        public List<DataSourceCredentials> DataSourceCredentials { get; set; }
    }

    public class ReportViewerOptions
    {
        public ReportViewerModel ReportModel { get; set; } = new ReportViewerModel();
    }

    public class DataSourceInfo
    {
        public string DataSourceName { get; set; }
    }

    public static class ReportHelper
    {
        /// <summary>
        /// Every call logs the same error through the controller and returns an IsError dictionary,
        /// where the real ReportHelper runs the report action that the dictionary asks for.
        /// </summary>
        public static object ProcessReport(Dictionary<string, object> jsonResult, IReportController controller)
        {
            const string message = "No Bold Reports licence is registered and the report engine is not available here";
            controller.LogError(message, null, MethodBase.GetCurrentMethod(), ErrorType.Error);
            return new Dictionary<string, object> { { "IsError", true }, { "Message", message } };
        }

        /// <summary>
        /// Always null here, where the real helper returns the requested resource.
        /// </summary>
        public static object GetResource(string key, string resourcetype, bool isPrint) => null;

        /// <summary>
        /// Always empty here, where the real helper lists the report's data sources.
        /// </summary>
        public static List<DataSourceInfo> GetDataSources(Dictionary<string, object> jsonResult, IReportController controller, bool isServer) =>
            new List<DataSourceInfo>();
    }
}
