// Stands in for the clients of the eMedix transaction portal and report processor, outside clearing house
// services that are not rebuilt here. The address comes from the EmedixPortalUrl app setting; every call
// reports the service as not available.
using System;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Services.Financials.Interfaces;
using cyviRix.FrameworkBO.Services.Financials.Models;

namespace FrameworkBO.Server.Financials.Clearinghouse.eMedix
{
    public class EmedixPortalProxy : IEmedixPortalProxy
    {
        public string Url { get; private set; }
        public EmedixTransactionPortalConnectionMode ConnectionMode { get; private set; }

        public static IEmedixPortalProxy GetInstance(IDBContext dbContext, EmedixTransactionPortalConnectionMode connectionMode)
        {
            return new EmedixPortalProxy { Url = ConfigurationManager.AppSettings["EmedixPortalUrl"], ConnectionMode = connectionMode };
        }

        public Task<SendFileResponse> SendFileAsync(SendFileRequest request)
        {
            return Task.FromException<SendFileResponse>(NotAvailable(Url));
        }

        internal static WebException NotAvailable(string url)
        {
            return new WebException("The eMedix transaction portal (" + (url ?? "no EmedixPortalUrl set") + ") is not available.", WebExceptionStatus.ConnectFailure);
        }
    }

    public class EmedixProcessorProxy : IEmedixProcessorProxy
    {
        public string Url { get; private set; }

        public static IEmedixProcessorProxy GetInstance(IDBContext dbContext)
        {
            return new EmedixProcessorProxy { Url = ConfigurationManager.AppSettings["EmedixPortalUrl"] };
        }

        public void Process(string connectionString, Guid claimClearinghouseUid, IPracticeInsightReportParser reportParser)
        {
            throw EmedixPortalProxy.NotAvailable(Url);
        }
    }

    public static class EmedixProcessor
    {
        /// <summary>The date of a file date string at the current time of day.</summary>
        public static DateTime GetFileDateAsNowTime(string fileDate)
        {
            return DateTime.Parse(fileDate, CultureInfo.CurrentCulture).Date + DateTime.Now.TimeOfDay;
        }
    }
}
