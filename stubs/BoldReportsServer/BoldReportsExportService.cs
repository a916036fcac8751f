// Stand-in for the Bold Reports export service (an outside report server), which is not rebuilt here:
// an export fails with an error that names it.
using System;
using System.Collections.Specialized;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Reporting
{
    public class BoldReportsExportService
    {
        public BoldReportsExportService(ObjectContext context, string server, string database)
        {
        }

        public ReportFileDetail Export(Guid reportUid, Guid reportRdlUid, NameValueCollection parameters, string type)
        {
            throw new NotSupportedException("The Bold Reports export service is not available on this server.");
        }
    }
}
