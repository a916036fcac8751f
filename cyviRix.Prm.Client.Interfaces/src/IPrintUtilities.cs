/*
 * Obtains PrinterSettings with a page cap (default 0) and print-to-file and selection options.
 * Those settings are then passed with a PDF document to PrintPdfContent, which returns an
 * ActionResult.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using System.Drawing.Printing;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrintUtilities
    {
        PrinterSettings GetPrinterSettings(int maxpages=0, bool allowPrintToFile = false, bool allowSelection = false);

        ActionResult PrintPdfContent(PrintablePdfDto document, PrinterSettings printerSettings);
    }
}
