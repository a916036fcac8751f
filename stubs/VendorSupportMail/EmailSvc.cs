// Stands in for the client of the vendor's support-monitor e-mail service, which is not in this repository:
// nothing is sent; the report is written to the log instead.
using cyviRix.Framework.Interfaces;
using log4net;

namespace FrameworkBO.WebServices
{
    public static class EmailSvc
    {
        /// <summary>
        /// Always false (not sent): the support monitor is not available here.
        /// </summary>
        public static bool SupportMonitor(IDBContext dbContext, string source, string message, ILog logger)
        {
            logger.Warn("The support monitor service is not available here; report of " + source + " (" + dbContext.Database + ") not sent: " + message);
            return false;
        }
    }
}
