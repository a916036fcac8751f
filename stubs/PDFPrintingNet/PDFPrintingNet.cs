// Stands in for the PDF printing library the client printed PDF documents with: the document goes to the printer
// through the system's print spooler (CUPS "lp", which takes PDF), as that library sent it to the Windows spooler.
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.Util
{
    public static class PDFPrintingNet
    {
        /// <summary>Prints the PDF on the printer under the document name; IsSuccess false, with the reason, when it can't.</summary>
        public static ActionResult Print(byte[] pdf, PrinterSettings printerSettings, string documentName, string password)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                File.WriteAllBytes(file, pdf);
                var arguments = "-t \"" + (documentName ?? string.Empty).Replace("\"", "'") + "\" -n " + Math.Max((int)printerSettings.Copies, 1);
                if (!string.IsNullOrEmpty(printerSettings.PrinterName))
                    arguments += " -d \"" + printerSettings.PrinterName.Replace("\"", "'") + "\"";
                var start = new ProcessStartInfo("lp", arguments + " \"" + file + "\"") { UseShellExecute = false, RedirectStandardError = true, CreateNoWindow = true };
                using (var process = Process.Start(start))
                {
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    return process.ExitCode == 0
                        ? new ActionResult { IsSuccess = true }
                        : new ActionResult { IsSuccess = false, ResultMessage = "The document " + documentName + " was not printed: " + error.Trim() };
                }
            }
            catch (Exception ex)
            {
                return new ActionResult { IsSuccess = false, ResultMessage = "The document " + documentName + " was not printed: " + ex.Message };
            }
            finally
            {
                try { File.Delete(file); } catch (IOException) { }
            }
        }
    }
}
