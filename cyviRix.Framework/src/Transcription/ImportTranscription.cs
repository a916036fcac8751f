/*
 * Imports transcribed files from the folders of every transcriptionist returned by
 * "LoadTranscriptedImport". StartJob stores the database context in a field and runs the import.
 * Each transcriptionist's transcribed folder and urgent transcribed folder are scanned in that
 * order, skipping DB-null paths. Every file is imported with its own object context and is deleted
 * after processing. Cancellation is honoured between transcriptionists and between files.
 */
using System;
using Neo.Database;

namespace cyviRix.Framework.Transcription
{
    public class ImportTranscription : JobEngine.Jobs.JobBase
    {
        /// <summary>
        /// Set by StartJob before any other method runs; ProcessFilenames and
        /// ProcessImportTranscriptedDocuments open their contexts from it.
        /// </summary>
        private cyviRix.Framework.Interfaces.IDBContext dbContext;

        public override void StartJob(Prm.BusinessObject.JobHistory eo, Framework.Interfaces.IDBContext dbContext, string sParams)
        {
            this.dbContext = dbContext;
            ProcessImportTranscriptedDocuments();
        }
        
        private void ProcessFilenames(string[] filenames)
        {
            if (filenames == null)
            {
                return;
            }
            
			cyviRix.FrameworkBO.Util.Voice.ImportTranscribedFile importTranscribedFile = new cyviRix.FrameworkBO.Util.Voice.ImportTranscribedFile();

            // One importer instance is reused for all files in the folder, with deletion after
            // processing enabled once before the loop.
            importTranscribedFile.DeleteFileAfterProcessing = true;
            foreach (string filename in filenames)
            {
                if (_cancel)
                {
                    break;
                }
                string info = "importing/merging file: " + filename;
                // A fresh object context per file keeps each file's import separate and disposes
                // it before the next file.
                using (Neo.Core.ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString(), true))
                {
                    // A failed import appends the importer's ResultMsg to the log line, and
                    // processing moves on to the next file; the line is written only when debug
                    // logging is on.
                    if (!importTranscribedFile.ImportFile(filename, context))
                    {
                        info += "\n\t" + importTranscribedFile.ResultMsg;
                    }
                    if (logger.IsDebugEnabled) logger.Debug(info);
                }
            }
        }

        private void ProcessDirectory(string path)
        {
            try
            {
                if (logger.IsDebugEnabled) logger.Debug("Processing folder: " + path);
                // GetFiles lists only the top level of the folder, with no filtering by name or
                // extension.
                ProcessFilenames(System.IO.Directory.GetFiles(path));
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                // A missing folder is skipped.
            }
            catch (Exception ex)
            {
                // Besides DirectoryNotFoundException, any exception whose message starts with this
                // fragment is also treated as a missing folder and ignored; other exceptions
                // propagate and end the job.
                string errorFragment = "Could not find a part of the path";
                // Messages are compared by prefix, so a message shorter than the fragment is rethrown.
                if (!ex.Message.StartsWith(errorFragment, StringComparison.OrdinalIgnoreCase))
                {
                    throw;
                }
            }
        }
        
        private void ProcessImportTranscriptedDocuments()
        {
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                Prm.BusinessObject.TranscriptionistFactory transcriptionistFactory = new Prm.BusinessObject.TranscriptionistFactory(context);
                System.Collections.IList transcriptionistList = transcriptionistFactory.FetchEntityList("LoadTranscriptedImport");
                if (logger.IsDebugEnabled)
                {
                    if (transcriptionistList != null && transcriptionistList.Count > 0)
                    {
                        logger.Debug("Loaded " + transcriptionistList.Count.ToString() + " transcriptionist to import files.");
                    }
                    else
                    {
                        logger.Debug("None of the transcriptionist have been configured to import files.");
                    }
                }
                // The list is iterated directly, so a null result from FetchEntityList is not
                // guarded here, even though the logging branch above tolerates it.
                foreach (Prm.BusinessObject.Transcriptionist transcriptionist in transcriptionistList)
                {
                    if (_cancel)
                    {
                        // Returning ends the whole job, not just this transcriptionist.
                        return;
                    }
                    if (!transcriptionist.IsDBNullValue("PathToTranscribledFiles"))
                    {
                        ProcessDirectory(transcriptionist.PathToTranscribledFiles);
                    }
                    if (!transcriptionist.IsDBNullValue("PathToUrgentTranscribedFiles"))
                    {
                        ProcessDirectory(transcriptionist.PathToUrgentTranscribedFiles);
                    }
                }
            }
        }
    }
}
