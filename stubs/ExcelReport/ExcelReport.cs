// Stand-in for the Excel report engine (the report definitions' Excel renderer), which is not rebuilt
// here: a scheduled Excel report fails with an error that names it.
using System;
using System.Collections.Specialized;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    public class ExcelReport : IDisposable
    {
        public void Initialize(ObjectContext context, IReportDefinitionProvider reportDefinitionProvider)
        {
        }

        public byte[] Start(object owner, IReportDefinitionProvider report, NameValueCollection parameters, object filter, bool serverSide, object progress)
        {
            throw new NotSupportedException("The Excel report engine is not available on this server.");
        }

        public void Dispose()
        {
        }
    }
}
