using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A report as the report printers and exporters read it: its RDL, the reports it links to,
    /// its queries and its page size.
    /// </summary>
    public interface IReportDefinitionProvider
    {
        bool IsExcel { get; }

        string Rdl { get; }

        Dictionary<string, IReportDefinitionProvider> SubReports { get; }

        Dictionary<string, IReportDefinitionProvider> DrillThroughReports { get; }

        List<ReportQueryInfo> ReportQueryInfos { get; }

        ReportSizeInfo ReportSize { get; }

        DataSet GetXmlReportData(IContext serverContext, NameValueCollection parameters, string queryName);

        IReportDefinitionProvider GetReportDefinitionProvider(string reportName);

        IReportDefinitionProvider GetReportDefinitionProvider(string reportName, string reportFormat);
    }
}
