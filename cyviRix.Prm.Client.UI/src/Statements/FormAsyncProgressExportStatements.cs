/*
 * Exports the statements in list order into one folder, running one export call per statement on a
 * thread-pool thread and awaiting it, so labels and progress update between exports. An exception
 * from an export becomes a failed result carrying its message and ends the loop. A cancel request
 * is checked before each statement, so the one in progress finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FrameworkBO.BatchProcessHandlers.Statements;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Progress;

namespace cyviRix.Prm.Client.UI.Statements
{
    /// <summary>
    /// Exports statements one by one into a folder, showing the progress; Cancel stops before the next one.
    /// </summary>
    public class FormAsyncProgressExportStatements : FormAsyncProgress<StatementActionResult>
    {
        private readonly string exportToPath;
        private readonly List<Guid> batchProcessDetailUids;

        /// <summary>setCompletionStatusToPrinted: an exported statement is marked printed (the export always marks it).</summary>
        public FormAsyncProgressExportStatements(int totalStatements, string exportToPath, ICollection<Guid> batchProcessDetailUids,
            bool setCompletionStatusToPrinted, string title) : base(totalStatements)
        {
            this.exportToPath = exportToPath;
            this.batchProcessDetailUids = batchProcessDetailUids.ToList();
            SetTitle(title);
        }

        protected override async Task<StatementActionResult> LongRunningAction()
        {
            ExportStatements export = new ExportStatements();
            // This stays the returned result unless an export throws, so a cancelled run or an
            // empty list reports success.
            StatementActionResult result = new StatementActionResult { IsSuccess = true };
            for (int index = 0; index < batchProcessDetailUids.Count && !CancellationToken.IsCancellationRequested; index++)
            {
                SetProcessingLabelItem(string.Format("Statement {0} of {1}", index + 1, batchProcessDetailUids.Count));
                // Set before the export, so the bar counts statements already done.
                SetProgress(index);
                Guid uid = batchProcessDetailUids[index];
                try
                {
                    await Task.Run(() => export.ExportOneStatement(exportToPath, uid));
                }
                catch (Exception ex)
                {
                    result = new StatementActionResult { IsSuccess = false, ResultMessage = ex.Message };
                    // The main label shows the message with a prefix, while the returned result
                    // carries it without one.
                    SetProcessingLabel("Export failed: " + ex.Message);
                    break;
                }
            }
            IsDone = true;
            return result;
        }
    }
}
