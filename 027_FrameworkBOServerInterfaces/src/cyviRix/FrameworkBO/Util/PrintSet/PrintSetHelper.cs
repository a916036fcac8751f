using System;
using AppService.Core.Services.DocumentGeneration;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.PrintSet
{
    /// <summary>
    /// The print settings a report takes within a print set (Guid.Empty: no print set).
    /// </summary>
    public class PrintSetHelper
    {
        /// <summary>
        /// ReportPrintSettings carries no settings of its own, so a report prints with its defaults.
        /// </summary>
        public ReportPrintSettings GetReportPrintSettings(ObjectContext objectContext, Guid printSetUid, ListReport report)
        {
            return new ReportPrintSettings();
        }
    }
}
