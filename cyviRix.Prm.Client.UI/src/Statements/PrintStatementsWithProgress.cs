/*
 * Prints statements in the background behind a progress dialog. Print rejects an empty list, asks
 * for a printer, then starts OpenPrintStatementsProgressForm. It does not await that task, so it
 * reports success once the dialog is launched, not when printing ends. The uids, printer and
 * Printed flag are handed to the dialog, which the form field holds.
 */
using FrameworkBO.BatchProcessHandlers.Statements;
using cyviRix.Prm.Client.UI.Print;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Statements
{
    public class PrintStatementsWithProgress
    {
        private FormAsyncProgessPrintStatements form;

        public StatementActionResult Print(ICollection<Guid> batchProcessDetailUids, bool setCompletionStatusToPrinted = false, bool closeOnCompletion = true)
        {
            var total = batchProcessDetailUids.Count;
            // An empty list fails before the printer prompt appears.
            if (total == 0)
            {
                return new StatementActionResult { IsSuccess = false, ResultMessage = "No statements to print" };
            }
            var printerSettings = Printer.GetPrinter(0, true, false);
            if (printerSettings == null)
            {
                // Cancelling the printer prompt counts as success here, while
                // PrintStatements.Print reports it as a failure.
                return new StatementActionResult { IsSuccess = true, ResultMessage = "Print canceled" };
            }

            OpenPrintStatementsProgressForm(total, printerSettings, batchProcessDetailUids, setCompletionStatusToPrinted, closeOnCompletion);

            return new StatementActionResult { IsSuccess = true };
        }

        public Task<StatementActionResult> OpenPrintStatementsProgressForm(int totalStatements, PrinterSettings printerSettings, ICollection<Guid> batchProcessDetailUids, bool setCompletionStatusToPrinted, bool closeOnCompletion)
        {

            // The dialog is created and shown on a Task.Run thread pool thread, not on the
            // caller's thread.
            return Task.Run(() =>
            {
                form = new FormAsyncProgessPrintStatements(totalStatements, printerSettings, batchProcessDetailUids, setCompletionStatusToPrinted, "Print Statements");
                form.CloseOnCompletion = closeOnCompletion;
                // ShowDialog blocks this worker thread until the dialog closes; the dialog is then
                // disposed, and the task's result is always success.
                form.ShowDialog();
                form.Dispose();
                return new StatementActionResult { IsSuccess = true };
            });

        }
    }

}
