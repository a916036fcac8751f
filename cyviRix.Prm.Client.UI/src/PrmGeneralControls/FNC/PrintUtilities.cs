using System.Drawing.Printing;
using System.Windows.Forms;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Printer choice and PDF printing for the education forms and coupons of a visit.
    /// </summary>
    public class PrintUtilities : IPrintUtilities
    {
        /// <summary>
        /// The printer the user picks, or null when the dialog is cancelled; maxpages above zero
        /// offers a page range 1..maxpages.
        /// </summary>
        public PrinterSettings GetPrinterSettings(int maxpages = 0, bool allowPrintToFile = false, bool allowSelection = false)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.UseEXDialog = true;
                dialog.AllowPrintToFile = allowPrintToFile;
                dialog.AllowSelection = allowSelection;
                dialog.AllowSomePages = maxpages > 0;
                if (maxpages > 0)
                {
                    dialog.PrinterSettings.MinimumPage = 1;
                    dialog.PrinterSettings.MaximumPage = maxpages;
                    dialog.PrinterSettings.FromPage = 1;
                    dialog.PrinterSettings.ToPage = maxpages;
                }
                return dialog.ShowDialog() == DialogResult.OK ? dialog.PrinterSettings : null;
            }
        }

        public ActionResult PrintPdfContent(PrintablePdfDto document, PrinterSettings printerSettings)
        {
            return global::FrameworkBO.Util.PDFPrintingNet.Print(document.PdfContent, printerSettings, document.DocumentName ?? document.FileName, "");
        }
    }
}
