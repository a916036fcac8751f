using FrameworkBO.BatchProcessHandlers.Statements;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Statements
{
    public class ExportStatementsWithProgress
    {
        private FormAsyncProgressExportStatements form;

        public StatementActionResult Export(ICollection<Guid> batchProcessDetailUids, bool setCompletionStatusToPrinted = false, bool closeOnCompletion=true)
        {
            var total = batchProcessDetailUids.Count;
            // An empty list fails before the folder dialog is shown, while a cancelled dialog
            // counts as success.
            if( total == 0)
                return new StatementActionResult
                {
                    IsSuccess = false,
                    ResultMessage = "No statements to export"
                };

            var exportToPath = ExportStatements.GetFolder();
            if (string.IsNullOrEmpty(exportToPath))
                return new StatementActionResult{IsSuccess = true, ResultMessage = "Export canceled"};

            // The returned task is not awaited, so IsSuccess true here only means the progress
            // form was started, not that the export finished.
            OpenExportStatementsProgressForm(total, exportToPath, batchProcessDetailUids, setCompletionStatusToPrinted, closeOnCompletion);   //shows the progress form and export each statment with results updates
            return new StatementActionResult{IsSuccess = true};
        }

        /// <summary>
        /// Each call overwrites the form field, so if several exports are open it refers only to
        /// the last one.
        /// </summary>
        public Task<StatementActionResult> OpenExportStatementsProgressForm(int totalStatements, string exportToPath, ICollection<Guid> batchProcessDetailUids, bool setCompletionStatusToPrinted, bool closeOnCompletion)
        {
            //The form is created and shown on a pool thread, so the calling thread is not blocked.
            //Source: http://stackoverflow.com/questions/7927967/form-showdialog-in-a-new-thread
            return Task.Run(new Func<StatementActionResult>(() =>
            {
                // Create and display the new Dialog box.
                form = new FormAsyncProgressExportStatements(totalStatements, exportToPath, batchProcessDetailUids, setCompletionStatusToPrinted, "Export Statements");
                form.CloseOnCompletion = closeOnCompletion;
                // ShowDialog runs its own message loop on this pool thread, so the form stays
                // responsive while the caller carries on.
                form.ShowDialog();
                form.Dispose();  //Explicitly do not wait for the garbage collector.
                return new StatementActionResult{IsSuccess = true};
            }));
        }
    }
}
