/*
 * Two tests drive the visit note through one ClientSession each. The first seeds a note and opens
 * the desktop as the provider. It opens a new note, saves a chief complaint, waits for the save
 * and checks the saved visit. It then reopens that visit to read the complaint back. The second
 * stores a chart denial before the desktop opens, then checks that opening the note only raises a
 * refusal message and creates no window or visit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the visit note opened from the desktop's command for the appointment (MainMenu.OpenFullNoteComposer,
    // ControlNoteBase.OpenNote) shows the tabs of its note type, saves a chief complaint typed on the CC tab and
    // shows it again when opened again; a patient whose chart denies the user is refused.
    public class NoteTests
    {
        [Fact]
        public void ANoteOpenedFromTheAppointmentSavesItsChiefComplaint()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                session.OpenDesktopAsProvider();

                ControlNoteBase note = session.OpenNote(Guid.Empty);
                Guid visitUid = session.OnNote(note, () =>
                {
                    // Assert.Equal compares the arrays in order, so the CC tab must come before
                    // HPI.
                    Assert.Equal(new[] { "CC", "HPI" }, TabTexts(note));
                    Comment(note).Text = "Cough for three days";
                    ((ToolStripButton)note.ToolStripFNC.Items["buttonSaveFNC"]).PerformClick();
                    return note.VisitUid;
                });
                // A context with no pending changes marks the save as finished; the second lambda
                // only builds the failure text.
                session.WaitFor(() => session.OnNote(note, () => !note.VisitNote.ObjectContext.HasChanges),
                    () => "note busy with: " + session.OnNote(note, () => note.IsTaskBusy));
                // The 0 is a throwaway result; the form is closed before the database is read.
                session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal(session.AppointmentUid, new VisitFactory(ctx).FindObject(visitUid).AppointmentUid);

                note = session.OpenNote(visitUid);
                // Trim keeps surrounding whitespace in the control's text from failing the match.
                Assert.Equal("Cough for three days", session.OnNote(note, () => Comment(note).Text.Trim()));
                session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
            }
        }

        [Fact]
        public void ANoteOfAPatientWhoseChartDeniesTheUserIsRefused()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // As the demographics' "Deny Chart Access" list stores the user.
                    ChartAccessDeny deny = new ChartAccessDenyFactory(ctx).CreateObject();
                    deny.PatientUid = session.PatientUid;
                    // The denied user is the provider the desktop signs in as, so the refusal hits
                    // this very session.
                    deny.UserUid = deny.LastModifiedByUid = session.ProviderUid;
                    deny.LastModifiedDate = DateTime.Now;
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                string refusal = null;
                session.CloseMessageBox("Restricted Patient Chart", caption => refusal = caption);
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                cyviRix.Prm.Client.UI.MainMenu.OpenFullNoteComposer(session.Desktop, session.PatientUid, session.ProviderUid, session.AppointmentUid, Guid.Empty, Guid.Empty, session.NoteTypeUid);

                Assert.Equal("Restricted Patient Chart", refusal);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f is FormAsync && !open.Contains(f));
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Empty(new VisitFactory(ctx).Find("PatientUid = {0}", session.PatientUid));
            }
        }

        /// <summary>
        /// Only direct children are searched, and Single throws unless there is exactly one tab
        /// control.
        /// </summary>
        private static string[] TabTexts(ControlNoteBase note)
        {
            return note.Controls.OfType<PrmTabControl>().Single().TabPages.Select(p => p.Title).ToArray();
        }

        /// <summary>
        /// Several descendants may share the name; the first visible one is used, and First throws
        /// if none is visible.
        /// </summary>
        private static Control Comment(ControlNoteBase note)
        {
            return note.Controls.Find("controlComment", true).First(c => c.Visible);
        }
    }
}
