/*
 * Prints one statement's PDF content through a shell-print helper that works with a temporary
 * file. The helper is created on the first call and reused afterwards. Each call builds a print
 * context from the content, the responsible party's name, the chosen printer and a temp subfolder
 * for statements.
 */
using System.Drawing.Printing;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch;

namespace cyviRix.Prm.Client.UI.Statements
{
    public class ShellStatement
    {
        private ShellPrintWithTempFile shellPrintWithTempFile;
        public void PrintStatement(StatementBatchContent sbc, PrinterSettings printerSettings)
        {
            if (shellPrintWithTempFile == null)
            {
                shellPrintWithTempFile = new ShellPrintWithTempFile();
            }
            var shellPrintContext = new ShellPrintWithTempFile.ShellPrintContext(ShellPrintWithTempFile.ShellPrintContext.StandardDocuments.Statement)
            {
                Content = sbc.Content,
                DocumentType = "statement",
                Name = sbc.ResponsiblePartyName,
                FileExtension = "pdf",
                PrinterSettings = printerSettings,
                TempPathSuffix = @"PRM\printto\Statements\"
            };

            shellPrintWithTempFile.Print(shellPrintContext);
         
        }
    }
}
