using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.Print
{
    /// <summary>
    /// Printer choice and printing of ready-made documents (html previews, bytes a printer takes as they are).
    /// </summary>
    public static class Printer
    {
        /// <summary>
        /// The printer the user picks; null when the user cancels. With a page count the pages to
        /// print can be chosen.
        /// </summary>
        public static PrinterSettings GetPrinter(int pageCount, bool allowPrintToFile, bool allowSelection)
        {
            return new PrintUtilities().GetPrinterSettings(pageCount, allowPrintToFile, allowSelection);
        }

        /// <summary>
        /// Shows the document in the print preview, from which the user prints it. Only html (sent
        /// as UTF-16 bytes) is previewed.
        /// </summary>
        public static bool PrintPreview(string mimeType, byte[] content)
        {
            if (mimeType != "text/html")
                throw new NotSupportedException("The print preview shows html only, not " + mimeType + ".");
            using (PrmWebBrowser browser = new PrmWebBrowser())
            {
                browser.LoadHtml(Encoding.Unicode.GetString(content), true);
                browser.axWebBrowser.ShowPrintPreviewDialog();
            }
            return true;
        }

        /// <summary>
        /// Sends the bytes to the printer as they are (the print spooler's lpr).
        /// </summary>
        public static void SendBytesToPrinter(string printerName, byte[] content)
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, content);
                using (Process lpr = Process.Start(new ProcessStartInfo("lpr", "-P \"" + printerName + "\" \"" + file + "\"") { UseShellExecute = false }))
                {
                    lpr.WaitForExit();
                    if (lpr.ExitCode != 0)
                        throw new InvalidOperationException("The document could not be sent to the printer " + printerName + ".");
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
