/*
 * Runs ArchiveNoteJob on a JobEngineHost against a completed visit and checks what it archives.
 * The seed has a visit, a provider, an RTF attachment, and a complete note that shares the visit's
 * id and points at that attachment. After one run, the test checks the run's info text. It then
 * looks for exactly one archive-note attachment among the visit's attachment groups, with the same
 * bytes as the note. A second run must report that nothing is due.
 */
using System;
using System.Linq;
using System.Text;
using cyviRix.Framework.Utility;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>The archive note job (ArchiveNoteJob) as the job engine runs it.</summary>
    public class ArchiveNoteJobTests
    {
        [Fact]
        public void The_complete_note_of_a_completed_visit_is_archived_as_its_archive_note()
        {
            // The host, and the data it holds, is disposed at the end of this block.
            using (var host = new JobEngineHost())
            {
                Guid visitUid = Guid.NewGuid();
                using (ObjectContext oc = host.Db.GetObjectContext("seed"))
                {
                    Visit visit = new VisitFactory(oc).CreateObject(visitUid);
                    visit.PatientUid = Guid.NewGuid();
                    visit.IsCompleted = true;
                    visit.VisitDate = DateTime.Today;
                    visit.FinancialCenterUid = Guid.NewGuid();
                    Person doctor = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                    doctor.LastName = "Doctor";
                    // The provider shares the doctor's person id, and that id becomes the visit's
                    // ProviderUid.
                    visit.ProviderUid = new ProviderFactory(oc).CreateObject(doctor.PersonUid).PersonUid;
                    Attachment document = new AttachmentFactory(oc).CreateObject(Guid.NewGuid());
                    document.AttachmentContentType = "rtf";
                    document.AttachmentData = Encoding.ASCII.GetBytes(@"{\rtf1 Progress note}");
                    // The complete note is keyed by the visit's own id.
                    VisitCompleteNote note = new VisitCompleteNoteFactory(oc).CreateObject(visitUid);
                    note.AttachmentUid = document.AttachmentUid;
                    note.FormattingTemplateUid = Guid.NewGuid();
                    oc.SaveChanges();
                }

                JobHistory history = host.Run(typeof(ArchiveNoteJob));

                Assert.Equal("1 note(s) archived.", history.JobInfo);
                using (ObjectContext oc = host.Db.GetObjectContext("check"))
                {
                    // Single throws unless exactly one attachment of the archive-note type is
                    // found across all attachment groups linked to the visit.
                    Attachment archive = new VisitFactory(oc).FindObject(visitUid).RelAttachmentGroupVisit
                        .SelectMany(r => r.AttachmentGroup.AttachmentAttachmentGroup)
                        .Single(a => a.AttachmentTypeUid == SystemGuid.AttachmentTypeArchiveNote);
                    // The archived copy must match the source RTF byte for byte.
                    Assert.Equal(@"{\rtf1 Progress note}", Encoding.ASCII.GetString(archive.AttachmentData));
                }
                // On the second run, the same note is not archived again.
                Assert.Equal("No note is due for archiving.", host.Run(typeof(ArchiveNoteJob)).JobInfo);
            }
        }
    }
}
