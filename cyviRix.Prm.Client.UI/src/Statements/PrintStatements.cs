/*
 * Prints statement PDFs for batch-process detail records one at a time and can mark each printed
 * one as Printed in the database. Print asks for a printer once, then calls PrintOneStatement for
 * each uid and stops at the first failure. Statements printed and saved before that failure stay
 * that way. PrintOneStatement loads the content in its own object context and skips PortalOnly
 * statements unless asked to print them. It sends the PDF through PrintStatement and
 * PrintPdfContent, then may set the status and save. Each outcome comes back as a
 * StatementActionResult with a message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Printing;
using System.Windows.Forms;
using Neo.Core;
using FrameworkBO.BatchProcessHandlers.Statements;
using FrameworkBO.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch;

namespace cyviRix.Prm.Client.UI.Statements
{
    public class PrintStatements
    {
        public StatementActionResult Print(ICollection<Guid> batchProcessDetailUids, bool setCompletionStatusToPrinted = false, bool printPortalOnlyStatements = false)
        {
            // The printer prompt comes before the loop, so an empty uid collection still prompts
            // and then returns success.
            var printerSettings = Printer.GetPrinter(0, false, false);
            if (printerSettings == null)
            {
                return new StatementActionResult { IsSuccess = false, ResultMessage = "Print canceled." };
            }

            // The first failing statement's result is returned as is, so the caller sees that
            // statement's message and the rest are not tried.
            foreach (var batchProcessDetailUid in batchProcessDetailUids)
            {
                var result = PrintOneStatement(printerSettings, batchProcessDetailUid, setCompletionStatusToPrinted, printPortalOnlyStatements);
                if (!result.IsSuccess)
                {
                    return result;
                }
            }

            return new StatementActionResult { IsSuccess = true };
        }

        public StatementActionResult PrintOneStatement(PrinterSettings printerSettings, Guid batchProcessDetailUid, bool setCompletionStatusToPrinted, bool printPortalOnlyStatements = false)
        {
            // Each statement gets its own context, so a save covers only this statement's status
            // change.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var repo = new StatementBatchProcessRepository();
                var sbc = repo.GetStatementDocumentForPrinting(objectContext, batchProcessDetailUid);

                // A null lookup result passes this check and is then reported as "not found" by
                // PrintStatement.
                if (!printPortalOnlyStatements
                    && sbc != null
                    && sbc.CompletionStatus == StatementBatchDetailBase.CompletionStatuss.PortalOnly)
                {
                    return new StatementActionResult { IsSuccess = true, ResultMessage = "Statement not printed, PortalOnly set." };
                }

                var result = PrintStatement(sbc, printerSettings);
                if (!result.IsSuccess)
                {
                    return result;
                }

                // Without the flag, a successful print returns here and nothing is written to the
                // database.
                if (!setCompletionStatusToPrinted)
                {
                    return new StatementActionResult { IsSuccess = true };
                }

                // SaveChanges runs only if the status was actually set; otherwise the context is
                // disposed unsaved.
                var canSetToPrinted = UpdateCompletionStatus(objectContext, sbc);
                if (canSetToPrinted)
                {
                    objectContext.SaveChanges();
                }
                return new StatementActionResult { IsSuccess = true };
            }
        }

        private static StatementActionResult PrintStatement(StatementBatchContent sbc, PrinterSettings printerSettings)
        {
            // A missing record and a record without content both fail before any printing. For
            // example, with no content, party "A. Smith" and center "North", the message ends "for
            // A. Smith FinancialCenter North".
            if (sbc == null
                || sbc.Content == null)
            {
                string statementMessage;
                if (sbc == null )
                {
                    statementMessage = "Statement not found - Unable to print statement.";
                    
                }
                else if (!string.IsNullOrEmpty(sbc.FinancialCenterName))
                {
                    statementMessage = $"Statement not found - Unable to print statement for {sbc.ResponsiblePartyName} FinancialCenter {sbc.FinancialCenterName}";
                }
                else
                {
                   statementMessage = $"Statement not found - Unable to print statement for {sbc.ResponsiblePartyName}";
                }
                
                var errorResultMessage = new StatementActionResult { IsSuccess = false, ResultMessage = statementMessage };
                return errorResultMessage;
               
            }

            // A failed print's message is prefixed with the responsible party's name so the caller
            // can tell which statement failed.
            ActionResult documentPrintResult = PrintPdfContent(sbc, printerSettings);
            if (!documentPrintResult.IsSuccess)
            {
                return new StatementActionResult { IsSuccess = false, ResultMessage = $"Unable to print statement for {sbc.ResponsiblePartyName} {documentPrintResult.ResultMessage}" };
            }

            return new StatementActionResult { IsSuccess = true };
        }

        private static ActionResult PrintPdfContent(StatementBatchContent sbc, PrinterSettings printerSettings)
        {
            // A print error is shown to the user here and passed back to the caller, so the
            // statement does not count as printed.
            ActionResult documentPrintResult = PDFPrintingNet.Print(sbc.Content, printerSettings, sbc.FullFileName, "");

            if (!documentPrintResult.IsSuccess)
            {
                // The error box blocks until dismissed, so a batch run pauses on each print
                // failure.
                MessageBox.Show(
                    $"Unable to print statement for {sbc.ResponsiblePartyName} {Environment.NewLine} {documentPrintResult.ResultMessage}",
                    "Error Printing Statement");
            }

            return documentPrintResult;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private bool UpdateCompletionStatus(ObjectContext objectContext, StatementBatchContent sbc)
        {
            // Only a statement with an attachment and status None moves to Printed. Already
            // Printed or PortalOnly statements return false, so a PortalOnly statement printed on
            // request keeps its PortalOnly status.
            if (sbc.AttachmentUid == Guid.Empty || sbc.CompletionStatus != StatementBatchDetailBase.CompletionStatuss.None)
            {
                return false;
            }

            var repo2 = new StatementBatchProcessRepository();
            repo2.SetCompletionStatus(objectContext, sbc.StatementBatchDetailUid, StatementBatchDetailBase.CompletionStatuss.Printed);
            return true;
        }

        /// <summary>
        /// Sends the raw content bytes straight to the named printer rather than through the PDF
        /// printing call.
        /// </summary>
        private static void PrintIt(StatementBatchContent sbc, PrinterSettings printerSettings)
        {
            Printer.SendBytesToPrinter(printerSettings.PrinterName, sbc.Content);
        }
    }
}
