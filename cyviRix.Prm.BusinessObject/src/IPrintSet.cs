/*
 * Named print set that returns its first detail for a report, a custom note for a report, or
 * education forms.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public interface IPrintSet
    {
        string Name { get; }

        IPrintSetDetail GetFirstReportPrintSetDetail(IReport report);
        IPrintSetDetail GetFirstCustomNotePrintSetDetail(IReport report);
        IPrintSetDetail GetFirstEduFormsPrintSetDetail();
    }
}
