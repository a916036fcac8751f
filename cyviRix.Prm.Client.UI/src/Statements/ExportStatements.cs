/*
 * Lets the user choose a folder, then exports each statement in a list of batch-detail uids there
 * as a file, optionally including portal-only statements. Control runs from the public Export
 * through GetFolder, then statement by statement through ExportOneStatement, which loads the
 * document, writes it with ExportToFile and then calls UpdateCompletionStatus. A statement that
 * has an attachment and no completion status yet is marked Printed, and that change is saved in
 * the statement's own object context.
 */
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch;

namespace cyviRix.Prm.Client.UI.Statements
{
    public class ExportStatements
    {
        private readonly ExportFileWithUniqueName exportFileWithUniqueName;

        public ExportStatements()
        {
            exportFileWithUniqueName = new ExportFileWithUniqueName();
        }

        public void Export(ICollection<Guid> batchProcessDetailUids, bool exportPortalOnlyStatements = false)
        {
            var exportToPath = GetFolder();
            // GetFolder returns an empty string unless the dialog is confirmed with OK, so an
            // empty path means the user cancelled and nothing is exported.
            if (string.IsNullOrEmpty(exportToPath))
                return;//cancel
            Export(batchProcessDetailUids, exportToPath, exportPortalOnlyStatements);
        }

        private void Export(ICollection<Guid> batchProcessDetailUids, string exportToPath, bool exportPortalOnlyStatements = false)
        {
            foreach (var batchProcessDetailUid in batchProcessDetailUids)
            {
                ExportOneStatement(exportToPath, batchProcessDetailUid, exportPortalOnlyStatements);
            }

        }

        public void ExportOneStatement(string exportToPath, Guid batchProcessDetailUid, bool exportPortalOnlyStatements = false)
        {

            // Each statement gets its own object context and save, so a status change for one
            // statement is committed before the next statement is processed.
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var bpp = new StatementBatchProcessRepository();

                var sbc = bpp.GetStatementDocumentForPrinting(objectContext, batchProcessDetailUid);

                // A missing document or missing content skips the statement silently: no file is
                // written and its status stays as it is.
                if (sbc == null || sbc.Content == null)
                    return;

                if (!exportPortalOnlyStatements && sbc.CompletionStatus == StatementBatchDetailBase.CompletionStatuss.PortalOnly)
                    return;  //don't export portal-only statements by default

                ExportToFile(sbc, exportToPath);
                // The status is updated only after the file has been written, so an exception in
                // ExportToFile leaves the status unchanged; SaveChanges runs only when a change
                // was actually made.
                var wasUpdated = UpdateCompletionStatus(objectContext, sbc);
                if (wasUpdated)
                    objectContext.SaveChanges();
            }
        }

        public void ExportToFile(StatementBatchContent sbc, string exportToPath)
        {

            // For a FullFileName such as "C:\docs\stmt.pdf" this yields ".pdf" and then "stmt", so
            // the source directory is dropped and the file is saved into exportToPath.
            string extension = Path.GetExtension(sbc.FullFileName);  // Get the file extension.
            string fileNameOnlyWithoutExtension = Path.GetFileNameWithoutExtension(sbc.FullFileName); // Remove the directory and use filename.
            
            exportFileWithUniqueName.SaveFileContent(sbc.Content, exportToPath, fileNameOnlyWithoutExtension, extension);
        }

        public static string GetFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Please select folder for statement export";
                
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.SelectedPath;
                }

                return string.Empty;
            }
        }

        private bool UpdateCompletionStatus(ObjectContext objectContext, StatementBatchContent sbc)
        {
            // Only a statement with an attachment and a status of None moves to Printed;
            // statements that are already Printed or PortalOnly, or that have no attachment, keep
            // their status and return false, so no save happens.
            if (sbc.AttachmentUid == Guid.Empty || sbc.CompletionStatus != StatementBatchDetailBase.CompletionStatuss.None)
                return false;

            var bpp = new StatementBatchProcessRepository();
            bpp.SetCompletionStatus(objectContext, sbc.StatementBatchDetailUid, StatementBatchDetailBase.CompletionStatuss.Printed);
            return true;
        }
    }
}
