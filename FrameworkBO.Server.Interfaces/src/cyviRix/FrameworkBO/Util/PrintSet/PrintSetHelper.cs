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

        /// <summary>The printer the print set sends education forms to; null when it has none.</summary>
        public string GetEduFormsPrinterName(ObjectContext objectContext, Guid printSetUid)
        {
            ListPrintSet printSet = new ListPrintSetFactory(objectContext).FindObject(printSetUid);
            PrintSetDetail detail = printSet == null ? null : printSet.GetFirstEduFormsPrintSetDetail();
            return detail == null || string.IsNullOrEmpty(detail.PrinterName) ? null : detail.PrinterName;
        }
    }
}
