using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using AppService.Core.Services.Security;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.Client.UI.Scheduler;
using Neo.Core;
using Newtonsoft.Json.Linq;
using WebApi.Tests;
using Xunit;

namespace ClientUI.Tests
{
    // 052: appointments made in the appointment editor, listed by the REST API, checked out and billed.
    public class AppointmentTests
    {
        private static readonly DateTime Day = new DateTime(2027, 3, 16);

        // The patient tool strip's New Appointment opens the editor (LoadAppointmentEdit); the user picks the
        // calendar, the type and the day and saves. The REST API the desktop takes its token from lists the
        // calendar's appointments of a day (LoadAppointments).
        [Fact]
        public void AnAppointmentMadeFromThePatientToolStripIsListedByTheRestApiForItsCalendarAndDay()
        {
            using (var session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                using (ObjectContext ctx = session.OpenDatabase())
                    practice = session.SeedAppointmentPractice(ctx);
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                PatientToolStrip strip = session.PatientToolStripOf(practice.PatientUid);
                ClientSession.ClickNew(strip, "New Appointment");
                FormAsync editor = session.WaitForForm<FormAsync>(f => f.MainControl is ControlAppointmentEdit);
                ClientSession.EndThreadWhenClosed(editor);
                session.FillAndSaveAppointment(editor, "Dr. Lee", "Office Visit", Day);
                ClientSession.WaitUntilClosed(editor);

                Appointment saved;
                using (ObjectContext ctx = session.OpenDatabase())
                    saved = new AppointmentFactory(ctx).FindFirst("PatientUid = {0}", practice.PatientUid);
                Assert.NotNull(saved);
                Assert.Equal(new[] { practice.CalendarUid, practice.AppointmentTypeUid }, new[] { saved.CalendarUid, saved.AppointmentTypeUid });

                using (var api = new ApiHost())
                {
                    // The API's host keeps its own database; the token names the client's.
                    Environment.SetEnvironmentVariable("PRM_DATA_DIR", session.DataDir);
                    string token = api.Container.GetInstance<ILoginService>()
                        .DesktopLogin(practice.UserUid, "clientui-tests", "workstation", "(local)", ClientSession.Database, false).JsonWebToken;
                    JArray onTheDay = Appointments(api, token, practice.CalendarUid, Day);
                    JArray nextDay = Appointments(api, token, practice.CalendarUid, Day.AddDays(1));

                    Assert.Equal(saved.AppointmentUid, (Guid)onTheDay.Single()["id"]);
                    Assert.Equal("Office Visit", (string)onTheDay.Single()["appointmentType"]["name"]);
                    Assert.Empty(nextDay);
                }
            }
        }

        // The checkout of an appointment (the patientCheckout command) loads it with LoadCheckout; its OK
        // discharges the appointment.
        [Fact]
        public void CheckoutOpensForTheAppointmentAndItsOkDischargesIt()
        {
            using (var session = new ClientSession())
            {
                Guid appointmentUid;
                ClientSession.AppointmentPractice practice;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    appointmentUid = session.SeedAppointment(ctx, practice, DateTime.Today.AddHours(9));
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                session.OpenWindow("patientCheckout", new JObject { ["AppointmentId"] = appointmentUid });
                // Shown before its load has read the appointment; the caption names it once it has.
                FormCheckout checkout = session.WaitForForm<FormCheckout>(f => f.Text.StartsWith("Checkout"));
                DateTime opened = DateTime.Now;
                ClientSession.EndThreadWhenClosed(checkout);
                // Its load waits 30 s for its page (which Mono's browser never completes), pumping messages; the
                // user presses OK once it is over, so the form's thread ends with it.
                while (DateTime.Now < opened.AddSeconds(31))
                    System.Threading.Thread.Sleep(100);
                string caption = null;
                checkout.Invoke(new Action(() =>
                {
                    caption = checkout.Text;
                    ClientSession.Find<Button>(checkout, b => b.Text == "&OK").PerformClick();
                }));
                ClientSession.WaitUntilClosed(checkout);

                Assert.Contains("Whitfield", caption);
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal(SystemGuid.DischargedAppointmentStatusUid, new AppointmentFactory(ctx).FindObject(appointmentUid).AppointmentStatusUid);
            }
        }

        // The patient tool strip of the appointment's window makes the appointment's superbill (LoadSuperbill)
        // and opens it in the superbill editor.
        [Fact]
        public void TheAppointmentsSuperbillOpensWithItsPatientAndProvider()
        {
            using (var session = new ClientSession())
            {
                Guid appointmentUid;
                ClientSession.AppointmentPractice practice;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    appointmentUid = session.SeedAppointment(ctx, practice, Day.AddHours(9));
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                Superbill superbill = null;
                string shown = null;
                session.WhenShown<FormSuperbill>(form =>
                {
                    superbill = (Superbill)form.DataObject.GO;
                    shown = form.Text + " " + string.Join(" ", Texts(form));
                    form.Close();
                });
                PrmForm window = new PrmForm();
                window.Show();
                ClientSession.ClickNew(PatientToolStrip.AddPatientToolStrip(window, practice.PatientUid, appointmentUid, Guid.Empty, Guid.Empty,
                    PatientToolStrip.HideButtonsEnum.None), "New Superbill");

                Assert.Equal(new[] { practice.PatientUid, practice.ProviderUid, appointmentUid }, new[] { superbill.PatientUid, superbill.RenderingProviderUid, superbill.AppointmentUid });
                Assert.StartsWith("Superbill - Whitfield", shown);
                Assert.Contains("Lee, Ann", shown);
            }
        }

        // A copy of an appointment opens with "(copy in progress)" ending its notes; the user rewrites the notes
        // (the marker goes with them) and presses OK: the appointment is saved with the notes as written.
        [Fact]
        public void ACopiedAppointmentWhoseNotesLostTheCopyMarkerIsSaved()
        {
            using (var session = new ClientSession())
            {
                Guid appointmentUid;
                ClientSession.AppointmentPractice practice;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    appointmentUid = session.SeedAppointment(ctx, practice, Day.AddHours(10));
                    new AppointmentFactory(ctx).FindObject(appointmentUid).Notes = "Follow-up (copy in progress)";
                    ctx.SaveChanges();
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                PrmForm window = new PrmForm();
                window.Show();
                ControlAppointmentEdit.ModifyAppointment(window, appointmentUid, false);
                FormAsync editor = session.WaitForForm<FormAsync>(f => f.MainControl is ControlAppointmentEdit);
                ClientSession.EndThreadWhenClosed(editor);
                editor.Invoke(new Action(() =>
                {
                    PrmSpellCheckNote notes = ClientSession.Find<PrmSpellCheckNote>(editor, c => c.Name == "textNote");
                    notes.Text = "Follow-up";
                    // Typed text marks the box modified; text set in code does not.
                    notes.Modified = true;
                    ClientSession.Find<Button>(editor, b => b.Text == "&OK").PerformClick();
                }));
                ClientSession.WaitUntilClosed(editor);

                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal("Follow-up", new AppointmentFactory(ctx).FindObject(appointmentUid).Notes);
            }
        }

        private static JArray Appointments(ApiHost api, string token, Guid calendarUid, DateTime day)
        {
            // The client's offset as a browser gives it: minutes to add to its time to reach UTC.
            int offset = -(int)TimeZoneInfo.Local.GetUtcOffset(day).TotalMinutes;
            // Sent from the thread pool: the test thread's WinForms context would wait on the API's continuations.
            HttpResponseMessage response = System.Threading.Tasks.Task.Run(() =>
                api.Send(HttpMethod.Get, $"api/v1/calendars/{calendarUid}/appointments?date={day:yyyy-MM-dd}&offsetMinutes={offset}", token)).Result;
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            return JArray.Parse(body);
        }

        private static System.Collections.Generic.IEnumerable<string> Texts(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text))
                    yield return child.Text;
                foreach (string text in Texts(child))
                    yield return text;
            }
        }
    }
}
