/*
 * Checks the client's start-up and desktop against a database seeded through the session. The
 * first test replays the start-up steps in order after Start: access control, pregnancy diagnoses,
 * EasyPay and system settings, then the desktop as the main form. The other tests drive the
 * desktop's patient find and the scheduler. Click and Controls search a control tree depth-first
 * for a visible button by its text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the desktop, opened as the client's start opens it after a licensed logon, and its commands.
    public class DesktopTests
    {
        // Behind the logon's licence check (the admitted user), the start goes on as Program.Main does after the user's
        // settings: InitDatabase's pregnancy diagnoses (the codes mapped to the pregnancy disease, each ICD-9 code once) and
        // EasyPay settings, the system settings, then the desktop as the main form.
        [Fact]
        public void BehindTheLicenceTheStartGoesOnFromTheUsersSettingsToTheDesktop()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext context = session.OpenDatabase())
                {
                    session.SeedDesktop(context, userUid);
                    // Three mappings go to the pregnancy disease, two of them sharing V22.2, and
                    // one goes to another disease. The expected list is the distinct pregnancy
                    // ICD-9 codes, V22.2 and V23.9; 250.00 is left out.
                    foreach (var (disease, code9, code10) in new[] { (SystemGuid.Disease_Pregnancy, "V22.2", "Z33.1"), (SystemGuid.Disease_Pregnancy, "V22.2", "Z33.3"),
                                                                    (SystemGuid.Disease_Pregnancy, "V23.9", "O09.90"), (Guid.NewGuid(), "250.00", "E11.9") })
                    {
                        RelDiagnosisDisease code = new RelDiagnosisDiseaseFactory(context).CreateObject(Guid.NewGuid());
                        code.DiseaseUid = disease;
                        code.Code9 = code9;
                        code.Code10 = code10;
                        code.UserDefined = 0;
                    }
                    context.SaveChanges();
                }
                IApplicationContext app = session.Start(userUid, false);
                app.LoadAccessControl(userUid);

                using (ObjectContext context = app.CreateDefaultObjectContext())
                    Assert.Equal(new[] { "V22.2", "V23.9" }, GenericDiagnosis.GetPregnancyDiagnosisList(context).OrderBy(c => c));
                app.LoadEasyPayConnection();
                app.LoadSystemSettings();
                // Both are disposed when the block ends, before SaveConfiguration and Exit run.
                using (FormDesktop desktop = new FormDesktop())
                using (PatientFormsService patientFormsService = new PatientFormsService())
                {
                    app.SetMainForm(desktop);
                    app.SetPatientFormsService(patientFormsService);
                    desktop.Show();
                    Assert.True(desktop.Visible);
                }
                app.SaveConfiguration();
                app.Exit();
            }
        }

        /// <summary>
        /// Two patients are seeded, and the search text "Whit" matches only one of them.
        /// OpenFindPatient must return that patient's uid.
        /// </summary>
        [Fact]
        public void TheDesktopsPatientFindPicksTheSeededPatientByName()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                Guid patientUid;
                using (ObjectContext context = session.OpenDatabase())
                {
                    session.SeedDesktop(context, userUid, "demographics");
                    patientUid = session.SeedPatient(context, "Whitfield", "Nora");
                    session.SeedPatient(context, "Abbott", "Carl");
                    context.SaveChanges();
                }
                session.Start(userUid, false);
                FormDesktop desktop = session.OpenDesktop();

                // The find the side navigation's "Find Patient" commands open: search the name, take the row.
                session.WhenShown<FormFind>(find =>
                {
                    find.ControlFind.NameText = "Whit";
                    find.ControlFind.DoSearch();
                    // The button's text includes the & mnemonic marker, so it has to be matched
                    // with it.
                    Click(find, "&OK");
                });
                Assert.Equal(patientUid, cyviRix.Prm.Client.UI.MainMenu.OpenFindPatient(desktop));
            }
        }

        /// <summary>
        /// Of two calendars, only one has this user as its default provider. The scheduler's
        /// address must carry that calendar's uid, the date passed in, and the one-day view.
        /// </summary>
        [Fact]
        public void TheSchedulerOpensOnTheDayAskedForInTheUsersCalendar()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                Guid calendarUid;
                using (ObjectContext context = session.OpenDatabase())
                {
                    session.SeedDesktop(context, userUid, "schedule");
                    ListCalendar other = new ListCalendarFactory(context).CreateObject(Guid.NewGuid());
                    other.Name = "Front desk";
                    ListCalendar mine = new ListCalendarFactory(context).CreateObject(Guid.NewGuid());
                    mine.Name = "Dr. Whitfield";
                    mine.DefaultProviderUid = userUid;
                    calendarUid = mine.CalendarUid;
                    context.SaveChanges();
                }
                session.Start(userUid, true);
                session.OpenDesktop();

                session.OpenWindow("scheduler", new JObject { ["CalendarDate"] = "3/16/2026" });

                PrmFormBrowser scheduler = session.WaitForForm<PrmFormBrowser>(f => f.Text == "Scheduler");
                // Read before Close, while the form is still open.
                string address = scheduler.FormSwitchName;
                scheduler.Invoke(new Action(scheduler.Close));
                Assert.Equal("http://local/Scheduler/Scheduler.html?uid=" + calendarUid + "&date=3/16/2026&view=OneDay", address);
            }
        }

        /// <summary>
        /// Takes the first visible button with exactly this text anywhere under parent. First
        /// throws if there is none.
        /// </summary>
        private static void Click(Control parent, string text)
        {
            Controls(parent).OfType<Button>().First(b => b.Text == text && b.Visible).PerformClick();
        }

        /// <summary>
        /// Yields each child and then, recursively, its descendants, lazily and depth-first in
        /// Controls order.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }
    }
}
