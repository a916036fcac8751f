/*
 * Drives the client through three items of the patient action menu and checks the window each one
 * opens. Each test seeds a practice with SeedAppointmentPractice in its own database context and
 * saves it before Start, so the client reads the seeded rows. It then opens the desktop and
 * selects the menu item by name. Each opened form is registered with EndThreadWhenClosed, waited
 * until shown, read through Invoke on its own UI thread, then closed and waited until closed. The
 * asserts run last, so a failing assert does not leave a window open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.Scheduler;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: items of the patient's action menu (patientMenuSelection): a new appointment from a waiting list entry
    // (LoadProviderCalendar), the one page summary (GetPrivateVisitCount) and review past notes (the RPN selector).
    public class PatientMenuTests
    {
        // The entry names the provider: the appointment editor opens on the provider's calendar, not another's.
        [Fact]
        public void ANewAppointmentFromAWaitingListEntryOpensOnTheProvidersCalendar()
        {
            // Disposing the session at the end of the using block ends the client the test
            // started.
            using (var session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                Guid entryUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The seeded practice supplies the user, patient, provider and appointment
                    // type that the rest of the test refers to.
                    practice = session.SeedAppointmentPractice(ctx);
                    // A second person with a calendar of their own gives the editor a wrong
                    // calendar it could pick, so the assert can tell the entry's provider from any
                    // other.
                    Person other = new PersonFactory(ctx).CreateObject();
                    other.LastName = "Roe";
                    ListCalendar otherCalendar = new ListCalendarFactory(ctx).CreateObject(Guid.NewGuid());
                    otherCalendar.Name = "Dr. Roe";
                    otherCalendar.DisplayInterval = 15;
                    // A provider is created for the second person, and that provider's uid becomes
                    // this calendar's default provider.
                    otherCalendar.DefaultProviderUid = new ProviderFactory(ctx).CreateObject(other.PersonUid).PersonUid;
                    WaitingListDetail entry = new WaitingListDetailFactory(ctx).CreateObject(Guid.NewGuid());
                    entry.PatientUid = practice.PatientUid;
                    // The entry names the practice's provider, so the expected calendar is the one
                    // seeded with the practice, not the second person's.
                    entry.ProviderUid = practice.ProviderUid;
                    entry.CreatedDateTime = DateTime.Now;
                    // The entry's uid is kept outside the context so the menu request can carry it
                    // after the context is disposed.
                    entryUid = entry.WaitingListDetailUid;
                    // The rows must be saved before Start, or the client would open without the
                    // entry.
                    ctx.SaveChanges();
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                // The request names the patient, the provider and the entry, so the menu item can
                // load the entry it starts from.
                session.SelectPatientMenu("mcAppointmentFromWL", new ActionMenuRequestData
                {
                    PatientId = practice.PatientUid, ProviderId = practice.ProviderUid, WaitingListDetailId = entryUid,
                });
                // Only a FormAsync whose main control is the appointment editor matches, so any
                // other FormAsync window is skipped.
                FormAsync editor = session.WaitForForm<FormAsync>(f => f.MainControl is ControlAppointmentEdit);
                ClientSession.EndThreadWhenClosed(editor);
                session.WaitUntilShown(editor);
                // The calendar field is read on the editor's thread through Invoke, because
                // WinForms controls may only be touched on the thread that created them.
                string calendar = (string)editor.Invoke(new Func<string>(() =>
                    ClientSession.Find<FindTextControl>(editor, c => c.Name == "_findTextCalendar").Text));
                editor.Invoke(new Action(editor.Close));
                ClientSession.WaitUntilClosed(editor);

                // The expected text is the calendar name that the seeded practice gives its
                // provider.
                Assert.Equal("Dr. Lee", calendar);
            }
        }

        // The new appointment takes the entry's appointment type and notes (as its reason).
        [Fact]
        public void ANewAppointmentFromAWaitingListEntryTakesTheEntrysTypeAndNotes()
        {
            using (var session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                Guid entryUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    WaitingListDetail entry = new WaitingListDetailFactory(ctx).CreateObject(Guid.NewGuid());
                    entry.PatientUid = practice.PatientUid;
                    entry.ProviderUid = practice.ProviderUid;
                    // The entry's type and notes are the values the new appointment is expected to
                    // copy.
                    entry.AppointmentTypeUid = practice.AppointmentTypeUid;
                    entry.Notes = "Any morning";
                    entry.CreatedDateTime = DateTime.Now;
                    entryUid = entry.WaitingListDetailUid;
                    ctx.SaveChanges();
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                session.SelectPatientMenu("mcAppointmentFromWL", new ActionMenuRequestData
                {
                    PatientId = practice.PatientUid, ProviderId = practice.ProviderUid, WaitingListDetailId = entryUid,
                });
                FormAsync editor = session.WaitForForm<FormAsync>(f => f.MainControl is ControlAppointmentEdit);
                ClientSession.EndThreadWhenClosed(editor);
                session.WaitUntilShown(editor);
                // The appointment is taken from the editor's control, but its properties are still
                // read through Invoke on the editor's thread.
                Appointment appointment = ((ControlAppointmentEdit)editor.MainControl).Appointment;
                Guid type = (Guid)editor.Invoke(new Func<Guid>(() => appointment.AppointmentTypeUid));
                string reason = (string)editor.Invoke(new Func<string>(() => appointment.Reason));
                editor.Invoke(new Action(editor.Close));
                ClientSession.WaitUntilClosed(editor);

                Assert.Equal(practice.AppointmentTypeUid, type);
                // The entry's notes are expected to arrive as the appointment's Reason.
                Assert.Equal("Any morning", reason);
            }
        }

        // The patient has a private visit, which the summary's options filter out: its caption says so. The summary's view
        // is then laid out by the formatting-template interpreter, whose stand-in refuses (its error, ignored).
        [Fact]
        public void TheOnePageSummaryOpensForThePatientWithItsPrivateVisitsFiltered()
        {
            using (var session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    // The practice's count of errors after which ExceptionUI offers only a restart.
                    new PracticeSettingsFactory(ctx).FindAllObjects().Single().DisableExceptionIgnoreButtonCount = 5;
                    // The visit's type is the private visit type, which the summary's options
                    // filter out and name in its caption.
                    Visit visit = new VisitFactory(ctx).CreateObject();
                    visit.PatientUid = practice.PatientUid;
                    visit.VisitDate = DateTime.Today;
                    visit.ProviderUid = practice.ProviderUid;
                    visit.VisitTypeUid = SystemGuid.VisitType_Private;
                    ctx.SaveChanges();
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                session.SelectPatientMenu("mcOPS", new ActionMenuRequestData { PatientId = practice.PatientUid });
                // The summary is matched by a title that contains the seeded patient's last name.
                FormOPSNew summary = session.WaitForForm<FormOPSNew>(f => f.Text.Contains("Whitfield"));
                ClientSession.EndThreadWhenClosed(summary);
                // The error window is matched by a title that ends with the full name of
                // NotSupportedException.
                ExceptionUI error = session.WaitForForm<ExceptionUI>(f => f.Text.EndsWith(typeof(NotSupportedException).FullName));
                string message = null;
                // This polls until the message box is no longer empty, and the assignment inside
                // the lambda keeps the last text read.
                session.WaitFor(() => (message = (string)error.Invoke(new Func<string>(() => error.Controls.Find("textMessage", true).Single().Text))) != "");
                // Ignore lets the summary carry on, and the count set above keeps that button on
                // offer for this first error.
                error.Invoke(new Action(() => ((Button)error.Controls.Find("buttonIgnore", true).Single()).PerformClick()));
                // The summary is waited for only after the error is dismissed.
                session.WaitUntilShown(summary);
                string caption = (string)summary.Invoke(new Func<string>(() => summary.Text));
                summary.Invoke(new Action(summary.Close));
                ClientSession.WaitUntilClosed(summary);

                Assert.Contains("(Private Visits Filtered)", caption);
                Assert.Contains("formatting-template interpreter is not available", message);
            }
        }

        // Review past notes opens the patient's notes with their selector.
        [Fact]
        public void ReviewPastNotesOpensItsSelector()
        {
            using (var session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                // Seeding needs only the practice, so a single statement serves as the using body.
                using (ObjectContext ctx = session.OpenDatabase())
                    practice = session.SeedAppointmentPractice(ctx);
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                session.SelectPatientMenu("mcReviewPastNotes", new ActionMenuRequestData { PatientId = practice.PatientUid });
                // Any FormRPN matches, because this test opens only one.
                FormRPN notes = session.WaitForForm<FormRPN>(f => true);
                ClientSession.EndThreadWhenClosed(notes);
                session.WaitUntilShown(notes);
                // The result is true when a ControlRPNSelectorBrowser is found anywhere inside the
                // notes form; the search runs on the form's thread.
                bool selector = (bool)notes.Invoke(new Func<bool>(() => ClientSession.Find<ControlRPNSelectorBrowser>(notes, c => true) != null));
                notes.Invoke(new Action(notes.Close));
                ClientSession.WaitUntilClosed(notes);

                Assert.True(selector);
            }
        }
    }
}
