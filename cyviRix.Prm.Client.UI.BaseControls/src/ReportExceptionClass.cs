/*
 * Forwards reported exceptions and notes to ExceptionUI, tagging each report as coming from the
 * client.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ReportExceptionClass: IReportException
    {
         public void ReportException(System.Exception ex, string notesToSave)
        {
            // StackTrace(true) captures this reporting call's own stack, with file and line
            // details.
            ExceptionUI.ReportException(ex, new System.Diagnostics.StackTrace(true), notesToSave, ErrorReportBase.Origins.Client);
        }
    }
}
