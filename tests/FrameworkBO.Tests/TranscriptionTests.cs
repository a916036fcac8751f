/*
 * Round-trips a dictation through a temp folder. The export writes the voice attachment's bytes
 * under its file name and extension. A transcription file with the same base name is then dropped
 * beside it, and the import matches it back to that dictation. The import stores the text as an
 * rtf attachment in the dictation's attachment group and stamps the received date. A file whose
 * name matches no dictation is refused and left in place, even though deletion after processing is
 * on.
 */
using System;
using System.IO;
using cyviRix.FrameworkBO.Util.Voice;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>A dictation exported to the transcriptionist and its transcription filed back with it.</summary>
    public class TranscriptionTests
    {
        [Fact]
        public void ExportedDictationGetsItsTranscriptionBack()
        {
            // A unique folder keeps runs apart, and it is deleted recursively at the end.
            var folder = Path.Combine(Path.GetTempPath(), "voice-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var db = new Database())
            {
                Guid attachmentUid;
                using (var ctx = db.Open())
                {
                    var group = new AttachmentGroupFactory(ctx).CreateObject();
                    var attachment = new AttachmentFactory(ctx).CreateObject();
                    attachment.AttachmentGroupUid = group.AttachmentGroupUid;
                    attachment.FileName = "D100";
                    attachment.FileExtension = "wav";
                    attachment.AttachmentData = new byte[] { 1, 2, 3 };
                    var voice = new VoiceAttachmentFactory(ctx).CreateObject(attachmentUid = attachment.AttachmentUid);
                    voice.DateSent = DateTime.Now;
                    // The import below looks this dictation up in a new session, so it is saved
                    // after exporting.
                    voice.DictationToTranscribedId = "100";

                    var export = new ExportVoiceFile();
                    export.ExportVoiceAttachment(folder, voice);
                    // ErrorMessage stays null on success, and its text becomes the assertion
                    // message on failure.
                    Assert.True(export.ErrorMessage == null, export.ErrorMessage);
                    ctx.SaveChanges();
                }
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(folder, "D100.wav")));

                var transcription = Path.Combine(folder, "D100.rtf");
                File.WriteAllText(transcription, @"{\rtf1 Patient seen.}");
                var unknown = Path.Combine(folder, "D999.rtf");
                File.WriteAllText(unknown, @"{\rtf1 ?}");
                var import = new ImportTranscribedFile { DeleteFileAfterProcessing = true };
                using (var ctx = db.Open())
                {
                    // No dictation matches this name, so the import returns false and must not
                    // delete the file.
                    Assert.False(import.ImportFile(unknown, ctx));
                    Assert.True(import.ImportFile(transcription, ctx), import.ResultMsg);
                }
                // DeleteFileAfterProcessing removes only the file that was imported.
                Assert.False(File.Exists(transcription));
                Assert.True(File.Exists(unknown));

                using (var ctx = db.Open())
                {
                    var voice = new VoiceAttachmentFactory(ctx).FindObject(attachmentUid);
                    Assert.NotNull(voice.DateReceivedNull);
                    // The transcription is found by group and content type, not by file name.
                    var rtf = new AttachmentFactory(ctx).FindFirst("AttachmentGroupUid = {0} and AttachmentContentType = {1}", voice.Attachment.AttachmentGroupUid, "rtf");
                    Assert.Equal(@"{\rtf1 Patient seen.}", System.Text.Encoding.ASCII.GetString(rtf.AttachmentData));
                }
            }
            Directory.Delete(folder, true);
        }
    }
}
