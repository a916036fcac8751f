/*
 * Runs the dictation export job and the transcription import job through the job engine on a fresh
 * database, then checks their effects on disk and in the rows. Each test seeds a transcriptionist
 * and a dictation through the Transcriptionist and Dictation helpers, schedules one job and saves.
 * It then waits on RunDue and reads the results back in a new object context. xUnit makes a new
 * instance for each test, so each test gets its own session and data folder, which Dispose
 * removes.
 */
using System;
using System.IO;
using System.Linq;
using cyviRix.Framework.Transcription;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The transcription jobs as the job engine runs them: a dictation ready to transcribe goes to its transcriptionist's
    /// folder (LoadVoiceExport, its file named by LoadVMCVoiceFilename), and the transcription coming back is filed with it
    /// (LoadTranscriptedImport).
    /// </summary>
    public class TranscriptionJobsTests : IDisposable
    {
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_dictation_export_writes_the_recording_to_the_transcriptionists_folder()
        {
            // The folder is created beforehand so that the export has somewhere to write the file.
            string folder = Directory.CreateDirectory(Path.Combine(session.DataDir, "dictated")).FullName;
            Guid dictationUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                Transcriptionist transcriptionist = Transcriptionist(oc);
                transcriptionist.PathToDictatedFiles = folder;
                VoiceAttachment dictation = Dictation(oc, transcriptionist, "recording.wav");
                dictation.ReadyToTranscribe = true;
                dictationUid = dictation.AttachmentUid;
                scheduleUid = session.Schedule(oc, typeof(ExportDictation).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            // The file name comes from the dictation's DictationToTranscribedId, 1042, with the
            // wav extension, not from the recording's FileName recording.wav. The content is the
            // recording's four bytes unchanged.
            Assert.Equal(new byte[] { 82, 73, 70, 70 }, File.ReadAllBytes(Path.Combine(folder, "1042.wav")));
            // DateSentNull being set shows that the job marked the dictation as sent after writing
            // it out.
            using (ObjectContext oc = session.Open())
                Assert.NotNull(new VoiceAttachmentFactory(oc).FindObject(dictationUid).DateSentNull);
        }

        [Fact]
        public void A_dictation_whose_export_fails_stays_unsent()
        {
            // Unlike in the export test, this folder is never created, so writing the recording
            // into it fails.
            string folder = Path.Combine(session.DataDir, "dictated");
            Guid dictationUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                Transcriptionist transcriptionist = Transcriptionist(oc);
                transcriptionist.PathToDictatedFiles = folder;
                VoiceAttachment dictation = Dictation(oc, transcriptionist, "recording.wav");
                dictation.ReadyToTranscribe = true;
                dictationUid = dictation.AttachmentUid;
                scheduleUid = session.Schedule(oc, typeof(ExportDictation).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            // The run still ends in Success although writing failed, so the failure shows only in
            // the dictation's state.
            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            // The job did not create the missing folder on its own.
            Assert.False(Directory.Exists(folder));
            using (ObjectContext oc = session.Open())
                Assert.Null(new VoiceAttachmentFactory(oc).FindObject(dictationUid).DateSentNull);
        }

        [Fact]
        public void The_transcription_import_files_the_transcription_with_its_dictation()
        {
            string folder = Directory.CreateDirectory(Path.Combine(session.DataDir, "transcribed")).FullName;
            // The transcription file carries the same id, 1042, as the dictation's
            // DictationToTranscribedId.
            File.WriteAllText(Path.Combine(folder, "1042.rtf"), @"{\rtf1 Patient seen.}");
            Guid dictationUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                Transcriptionist transcriptionist = Transcriptionist(oc);
                transcriptionist.PathToTranscribledFiles = folder;
                // Here the recording's FileName is 1042.wav, and DateSent is an hour back, so the
                // dictation is already marked as sent.
                VoiceAttachment dictation = Dictation(oc, transcriptionist, "1042.wav");
                dictation.DateSent = DateTime.Now.AddHours(-1);
                dictationUid = dictation.AttachmentUid;
                scheduleUid = session.Schedule(oc, typeof(ImportTranscription).AssemblyQualifiedName);
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            Assert.Equal(JobHistory.JobStatus.Success, run.Status);
            // The import removes the transcription file from the folder once it has filed it.
            Assert.False(File.Exists(Path.Combine(folder, "1042.rtf")));
            using (ObjectContext oc = session.Open())
            {
                VoiceAttachment dictation = new VoiceAttachmentFactory(oc).FindObject(dictationUid);
                Assert.NotNull(dictation.DateReceivedNull);
                // The transcription is looked for as an rtf attachment in the dictation's
                // attachment group; Single fails if none or more than one was filed.
                Attachment transcription = new AttachmentFactory(oc).Find("AttachmentGroupUid = {0}", dictation.Attachment.AttachmentGroupUid).Single(a => a.FileExtension == "rtf");
                // ASCII decoding matches the stored bytes against the text written above, which is
                // plain ASCII.
                Assert.Equal(@"{\rtf1 Patient seen.}", System.Text.Encoding.ASCII.GetString(transcription.AttachmentData));
            }
        }

        private static Transcriptionist Transcriptionist(ObjectContext oc)
        {
            return new TranscriptionistFactory(oc).CreateObject(Guid.NewGuid());
        }

        private static VoiceAttachment Dictation(ObjectContext oc, Transcriptionist transcriptionist, string fileName)
        {
            AttachmentGroup group = new AttachmentGroupFactory(oc).CreateObject();
            Attachment recording = new AttachmentFactory(oc).CreateObject();
            recording.AttachmentGroupUid = group.AttachmentGroupUid;
            recording.FileName = fileName;
            recording.FileExtension = "wav";
            recording.AttachmentData = new byte[] { 82, 73, 70, 70 };
            // The voice attachment is made under the recording's uid, so the dictation's
            // Attachment leads to this recording and its group.
            VoiceAttachment dictation = new VoiceAttachmentFactory(oc).CreateObject(recording.AttachmentUid);
            dictation.TranscriptionistUid = transcriptionist.PersonUid;
            dictation.DictationToTranscribedId = "1042";
            return dictation;
        }
    }
}
