/*
 * Extends two partial interfaces: the report printer renders a report definition, print settings
 * and name-value parameters into bytes, and the credit card utilities send a request string
 * through a database context.
 */
namespace AppService.Core.Services.DocumentGeneration
{
    public partial interface IPrmLocalReportPrinterService
    {
        byte[] CreateDocument(global::cyviRix.Framework.Interfaces.IReportDefinitionProvider reportDefinitionProvider, global::AppService.Core.Services.DocumentGeneration.ReportPrintSettings reportPrintSettings, global::System.Collections.Specialized.NameValueCollection parameterCollection);
    }

    public partial interface ICreditCardUtilities
    {
        string ClientRequest(global::cyviRix.Framework.Interfaces.IDBContext dBContext, string requestMessage);
    }
}
