/*
 * Two printing contracts. One exposes a report Uid, notes and raw attachment bytes. The other
 * prints directly with given PrinterSettings and has a settable name/value collection for header
 * and footer data.
 */
using System;
using System.Collections.Specialized;
using System.Drawing.Printing;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IAttachmentPrinter
    {
        Guid ReportUid { get; }
        string Notes { get; }
        byte[] AttachmentContent { get; }
    }
    public interface IAttachmentPrinterDirect
    {
        NameValueCollection HeaderAndFooterData { get; set; }
        void Print(PrinterSettings printerSettings);
    }
}
