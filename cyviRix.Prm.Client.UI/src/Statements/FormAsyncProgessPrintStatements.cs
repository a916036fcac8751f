/*
 * Prints the statements in list order, running one print call per statement on a thread-pool
 * thread and awaiting it, so labels and progress update between prints. The loop ends at the end
 * of the list, at a cancel request checked before each statement, or at the first failed result,
 * whose message replaces the main label.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using FrameworkBO.BatchProcessHandlers.Statements;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Progress;

namespace cyviRix.Prm.Client.UI.Statements
{
    /// <summary>
    /// Prints statements one by one on the chosen printer, showing the progress; Cancel stops before the
    /// next one and a failed statement stops the run with its message.
    /// </summary>
    public class FormAsyncProgessPrintStatements : FormAsyncProgress<StatementActionResult>
    {
        private readonly PrinterSettings printerSettings;
        private readonly List<Guid> batchProcessDetailUids;
        private readonly bool setCompletionStatusToPrinted;

        public FormAsyncProgessPrintStatements(int totalStatements, PrinterSettings printerSettings, ICollection<Guid> batchProcessDetailUids,
            bool setCompletionStatusToPrinted, string title) : base(totalStatements)
        {
            this.printerSettings = printerSettings;
            // Copied into a list that the loop indexes; the labels count this list, not
            // totalStatements.
            this.batchProcessDetailUids = batchProcessDetailUids.ToList();
            this.setCompletionStatusToPrinted = setCompletionStatusToPrinted;
            SetTitle(title);
        }

        protected override async Task<StatementActionResult> LongRunningAction()
        {
            PrintStatements print = new PrintStatements();
            StatementActionResult result = new StatementActionResult { IsSuccess = true };
            for (int index = 0; index < batchProcessDetailUids.Count && !CancellationToken.IsCancellationRequested; index++)
            {
                SetProcessingLabelItem(string.Format("Statement {0} of {1}", index + 1, batchProcessDetailUids.Count));
                // Set before printing, so the bar shows statements already done: with three uids
                // it goes 0, 1, 2.
                SetProgress(index);
                Guid uid = batchProcessDetailUids[index];
                // Each result replaces the previous one, so a cancelled or completed run returns
                // the last statement's result, and an empty list returns the initial success.
                result = await Task.Run(() => print.PrintOneStatement(printerSettings, uid, setCompletionStatusToPrinted));
                if (!result.IsSuccess)
                {
                    SetProcessingLabel(result.ResultMessage);
                    break;
                }
            }
            IsDone = true;
            return result;
        }
    }
}
