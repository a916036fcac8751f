using System;
using System.Linq;
using System.Net.Http;
using System.Xml.Linq;
using AppService.Core.Models.SSRS;

namespace AppService.WebApi.Utilities
{
    public static class BoldReportsUtility
    {
        // The report viewer's own calls (BoldReportsController), which carry no API key.
        private static readonly string[] _whitelistEndpoints =
        {
            "/api/v1/report/PostFormReportAction",
            "/api/v1/report/GetResource"
        };

        public static bool IsBoldReportsWhitelistEndpoint(HttpRequestMessage request)
        {
            var path = request.RequestUri?.AbsolutePath ?? string.Empty;
            return _whitelistEndpoints.Any(e => path.EndsWith(e, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Points every data source of the report definition (RDL) at the configured report database.
        /// </summary>
        public static XDocument PrepareBoldReportsRdl(string definition, ReportServiceConfigurationDto configuration)
        {
            var rdl = XDocument.Parse(definition);
            var connectString = "Data Source=" + configuration.DataSource + ";Initial Catalog=" + configuration.Catalog;
            foreach (var element in rdl.Descendants().Where(e => e.Name.LocalName == "ConnectString"))
            {
                element.Value = connectString;
            }

            return rdl;
        }
    }
}
