/*
 * Holds a report format selection, which can be set through the property or the method.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IReportFormat
    {
        string ReportFormatSelection { get; set; }

        void SetReportFormatSelection(string ReportFormatSelection);
    }
}
