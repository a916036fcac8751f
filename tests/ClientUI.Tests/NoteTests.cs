using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the visit note opens from the appointment as the schedule opens it (ControlNoteBase.OpenNote),
    // shows the tabs of its note type, saves a chief complaint typed on the CC tab, and shows it again
    // when the note is opened again.
    public class NoteTests : IDisposable
    {
        private readonly ClientSession session = new ClientSession();

        public void Dispose()
        {
            session.StopDesktop();
            session.Dispose();
        }

        // Opening a note reaches stored procedures, which the Neo stand-in can't run, and the patient
        // toolbar's price-estimator service, which nothing implements yet (README, What the client can't do yet).
        [Fact(Skip = "needs SQL Server: GetRestrictedPatients, LoadPatientRxInfo, CreatePatientCareManagementTitle")]
        public void ANoteOpenedFromTheAppointmentSavesItsChiefComplaint()
        {
            session.SeedNote();
            session.StartAsProvider();

            ControlNoteBase note = session.OpenNote(Guid.Empty);
            Guid visitUid = session.OnNote(note, () =>
            {
                Assert.Equal(new[] { "CC", "HPI" }, TabTexts(note));
                Comment(note).Text = "Cough for three days";
                ((ToolStripButton)note.ToolStripFNC.Items["buttonSaveFNC"]).PerformClick();
                return note.VisitUid;
            });
            session.WaitFor(() => !session.OnNote(note, () => note.VisitNote.ObjectContext.HasChanges));
            session.OnNote(note, () => { note.ParentForm.Close(); return 0; });

            note = session.OpenNote(visitUid);
            Assert.Equal("Cough for three days", session.OnNote(note, () => Comment(note).Text.Trim()));
            session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
        }

        private static string[] TabTexts(ControlNoteBase note)
        {
            return note.Controls.OfType<PrmTabControl>().Single().TabPages.Select(p => p.Title).ToArray();
        }

        private static Control Comment(ControlNoteBase note)
        {
            return note.Controls.Find("controlComment", true).First(c => c.Visible);
        }
    }
}
