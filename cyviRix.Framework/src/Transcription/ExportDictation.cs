/*
 * Exports voice attachments returned by the "LoadVoiceExport" query to each transcriptionist's
 * dictated folder, or to the urgent one for urgent items. A single object context is opened by
 * StartJob and shared by the whole loop. Each exported attachment is stamped with a wav extension,
 * a file name read from the database, and DateSent. One SaveChanges at the end persists everything
 * the loop changed.
 */
using System;
using Neo.Database;

namespace cyviRix.Framework.Transcription
{
    public class ExportDictation : JobEngine.Jobs.JobBase
    {
        public override void StartJob(Prm.BusinessObject.JobHistory eo, Framework.Interfaces.IDBContext dbContext, string sParams)
        {
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                ProcessExportVoice(context);
            }
        }

        private void ProcessExportVoice(Neo.Core.ObjectContext context)
        {
			FrameworkBO.Util.Voice.ExportVoiceFile exportVoiceFile = new FrameworkBO.Util.Voice.ExportVoiceFile();
            
            Prm.BusinessObject.VoiceAttachmentFactory voiceAttachmentFactory = new Prm.BusinessObject.VoiceAttachmentFactory(context);
            System.Collections.IList voiceAttachmentList = voiceAttachmentFactory.FetchEntityList("LoadVoiceExport");
            foreach (Prm.BusinessObject.VoiceAttachment voiceAttachment in voiceAttachmentList)
            {
                // Cancellation is checked before each attachment; breaking still reaches the save
                // below, so attachments already exported are recorded.
                if (_cancel)
                {
                    break;
                }
                string path;
                // Urgency selects the folder; an attachment whose transcriptionist lacks that
                // folder is skipped, left unchanged, and is picked up again on a later run if the
                // query still returns it.
                if (voiceAttachment.Urgent)
                {
                    path = voiceAttachment.Transcriptionist.PathToUrgentDictatedFiles;
                    if (FrameworkBO.Util.Voice.ImportTranscribedFile.IsStringEmpty(path))
                    {
                        if (logger.IsDebugEnabled)
                        {
                            string info = "Transcriptionist \"" + voiceAttachment.Transcriptionist.Person.FullName + "\" is missing a path to the \"Urgent Dictated Folder\".";
                            logger.Debug(info);
                        }
                        continue;
                    }
                }
                else
                {
                    path = voiceAttachment.Transcriptionist.PathToDictatedFiles;
                    if (FrameworkBO.Util.Voice.ImportTranscribedFile.IsStringEmpty(path))
                    {
                        if (logger.IsDebugEnabled)
                        {
                            string info = "Transcriptionist \"" + voiceAttachment.Transcriptionist.Person.FullName + "\" is missing a path to the \"Dictated Folder\".";
                            logger.Debug(info);
                        }
                        continue;
                    }
                }

                voiceAttachment.Attachment.FileExtension = "wav";
                // The file name is read by a scalar query with the attachment uid quoted into the
                // command text; a null result leaves FileName null.
                voiceAttachment.Attachment.FileName = (string)context.ExecuteScalar("LoadVMCVoiceFilename '" + voiceAttachment.AttachmentUid.ToString() + "'", null);
                // DateSent is set before the export and restored if the export fails, so the save
                // below leaves a failed attachment unsent.
                var previousDateSent = voiceAttachment.DateSentNull;
                voiceAttachment.DateSent = DateTime.Now;

                // The export's outcome is read from ErrorMessage afterwards; an empty message
                // counts as success.
                exportVoiceFile.ExportVoiceAttachment(path, voiceAttachment);
                if (FrameworkBO.Util.Voice.ImportTranscribedFile.IsStringEmpty(exportVoiceFile.ErrorMessage))
                {
                    if (logger.IsDebugEnabled && !FrameworkBO.Util.Voice.ImportTranscribedFile.IsStringEmpty(exportVoiceFile.ResultMessage))
                    {
                        logger.Debug(exportVoiceFile.ResultMessage);
                    }
                }
                else
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug(exportVoiceFile.ErrorMessage);
                    }
                    voiceAttachment.DateSentNull = previousDateSent;
                    // The first failure stops the run, and later attachments wait for the next
                    // one; the failed attachment's new extension and file name are still saved.
                    break;
                }
            }
            context.SaveChanges(true);
        }
    }
}
