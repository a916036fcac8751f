/*
 * Prints patient documents one batch item at a time. PerformBeforeStart asks for printer settings
 * and cancels the run when none come back. PerformAction then loads each item's content and sends
 * it as a PDF to that printer. A missing document yields a failed result with a message, while a
 * printer error is shown in a message box and the item still reports success.
 */
using System;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using System.Drawing.Printing;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    public class PatientDocumentPrintPerformer : AsyncProgressActionPerformer
    {
        /// <summary>
        /// Set once in PerformBeforeStart and used for every item, so it must be filled before
        /// PerformAction runs.
        /// </summary>
        private PrinterSettings PrinterSettings {get; set;}
        private ShellPrintWithTempFile shellPrintWithTempFile;

        public override ActionResult PerformBeforeStart()
        {
            PrinterSettings = Printer.GetPrinter(0, true, false);
            // If no printer is chosen, the run ends as canceled rather than failed.
            if(PrinterSettings == null)
                return new ActionResult { IsSuccess = true, IsCanceled = true };

            return new ActionResult {IsSuccess = true};
        }

        /// <summary>
        /// The result of Print is returned, so a missing document reports failure for this
        /// item.
        /// </summary>
        protected override Framework.Interfaces.ActionResult PerformAction(ObjectContext objectContext, Guid batchProcessDetailUid)
        {
            PatientDocumentBatchContent pdc = new PatientDocumentBatchContentProxy().GetPatientDocumentForPrinting(batchProcessDetailUid);

            return Print(pdc);
        }

        private ActionResult Print(PatientDocumentBatchContent pdbc)
        {
            if (pdbc == null || pdbc.Content == null)
            {
                string message;
                // A null result gives a generic message. When the record is found but its content
                // is missing, the message names the patient, e.g. "...Unable to print statement
                // for" followed by the name.
                if (pdbc == null)
                    message = "Patient Document not found - Unable to print statement.";
                else
                    message = String.Format("Patient Document not found - Unable to print statement for {0}", pdbc.PatientName);

                return new ActionResult { IsSuccess = false, ResultMessage = message};
            }

            // The settings are the ones captured in PerformBeforeStart, and the document's file
            // name goes to the PDF printer along with the content.
            PrintPdfContent(pdbc, PrinterSettings);

            return new ActionResult { IsSuccess = true };
        }

        private void PrintIt(PatientDocumentBatchContent pdbc, PrinterSettings printerSettings)
        {
            if (shellPrintWithTempFile == null)
                shellPrintWithTempFile = new ShellPrintWithTempFile();

            ShellPrintWithTempFile.ShellPrintContext context = new ShellPrintWithTempFile.ShellPrintContext(4)  
            {
                Content = pdbc.Content,
                DocumentType = "patient document",
                Name = pdbc.PatientName,
                FileExtension = "pdf",
                PrinterSettings = printerSettings,
                TempPathSuffix = @"PRM\printto\PatientDocuments\"
                };

            shellPrintWithTempFile.Print(context);
        }

        private static void PrintPdfContent(PatientDocumentBatchContent pdbc, PrinterSettings printerSettings)
        {
            ActionResult ret = global::FrameworkBO.Util.PDFPrintingNet.Print(pdbc.Content, printerSettings, pdbc.FullFileName, "");
            // The failure is only reported to the user here; the caller never sees it, so Print
            // returns success either way.
            if (!ret.IsSuccess)
            {
                MessageBox.Show(String.Format("Unable to print patient document for {0} {1} {2}", pdbc.PatientName, Environment.NewLine, ret.ResultMessage),
                "Error Printing Patient Document");
            }
        }
    }
}
