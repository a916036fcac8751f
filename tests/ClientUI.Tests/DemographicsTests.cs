/*
 * Drives the demographics window through its find: FindAndEdit registers handlers for the find
 * window and the edit window and only then opens the window, so the test's code handles each form
 * as it is shown. Exceptions from the UI thread and from the edit callbacks are kept in the error
 * field, the first one only, and the tests assert that it is null. One test saves a new phone and
 * reopens the patient to read it back, and the other sets a death date twice and counts the
 * patient's stored statuses.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Demographics;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the patient's demographics, opened from the side navigation's "find patient demographics" on a new
    // database (its find tables and phone types are the shipped system data).
    public class DemographicsTests
    {
        /// <summary>
        /// Holds the first exception raised, since the ?? in each handler keeps an earlier one;
        /// xUnit creates a new instance for each test, so it starts null.
        /// </summary>
        private Exception error;

        [Fact]
        public void TheDemographicsSaveANewPhoneAndListThePartnerConsent()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext context = session.OpenDatabase())
                {
                    session.SeedDesktop(context, userUid, "demographics");
                    Guid patientUid = session.SeedPatient(context, "Whitfield", "Nora");
                    session.SeedPhone(context, patientUid, "(555) 201-0000");
                    session.SeedPartnerConsent(context, patientUid, "State HIE");
                    context.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                // The handler is added only for this test and removed in finally, so UI thread
                // exceptions land in error while the test runs.
                ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += onError;
                try
                {
                    string consents = null;
                    // The first edit joins the texts of each consent item's first child control
                    // with commas, changes phone one and saves with OK.
                    FindAndEdit(session, form =>
                    {
                        consents = string.Join(",", Controls(form).OfType<ControlHL7PartnerPatientConsentItem>().Select(c => c.Controls[0].Text));
                        Phone(form).PhoneNumberTextBox.Text = "(555) 201-7777";
                        Click(form, "&OK");
                    });
                    string shown = null, type = null;
                    // Reopening the patient reads back the saved phone and its type, then cancels
                    // so that nothing further is saved.
                    FindAndEdit(session, form =>
                    {
                        shown = Phone(form).TextPhone;
                        type = Phone(form).TextPhoneType;
                        Click(form, "&Cancel");
                    });

                    Assert.Null(error);
                    Assert.Equal("State HIE", consents);
                    Assert.Equal("(555) 201-7777", shown);
                    Assert.Equal("Home", type);
                }
                finally { Application.ThreadException -= onError; }
            }
        }

        [Fact]
        public void ADeathDateChangedTwiceStoresOneDeceasedStatus()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), patientUid;
                using (ObjectContext context = session.OpenDatabase())
                {
                    session.SeedDesktop(context, userUid, "demographics");
                    patientUid = session.SeedPatient(context, "Whitfield", "Nora");
                    // A status named Deceased is seeded, and after the two date changes the
                    // patient must have exactly one status row.
                    ListPatientStatus deceased = new ListPatientStatusFactory(context).CreateObject(Guid.NewGuid());
                    deceased.Name = "Deceased";
                    context.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += onError;
                try
                {
                    FindAndEdit(session, form =>
                    {
                        FindDateBox death = Controls(form).OfType<FindDateBox>().First(c => c.ColumnName == "Deathdate");
                        foreach (string date in new[] { "03/02/2026", "03/03/2026" })
                        {
                            death.Text = date;
                            // OnSelectionChanged is not public, so it is invoked by reflection
                            // with a null argument after each date is set.
                            typeof(FindDateBox).GetMethod("OnSelectionChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(death, new object[] { null });
                        }
                        Click(form, "&OK");
                    });

                    Assert.Null(error);
                    using (ObjectContext context = session.OpenDatabase())
                    {
                        // Find counts the patient's status rows, which must be 1 even though the
                        // death date changed twice.
                        Assert.Equal(1, new RelPatientStatusFactory(context).Find("PatientUid={0}", patientUid).Count);
                    }
                }
                finally { Application.ThreadException -= onError; }
            }
        }

        /// <summary>The find of "find patient demographics" picks the patient; the demographics then open for the edit.</summary>
        private void FindAndEdit(ClientSession session, Action<FormAsync<ControlEditPatient>> edit)
        {
            // Both handlers are registered before OpenWindow, so they are in place when the find
            // and the edit windows show.
            session.WhenShown<FormFind>(find =>
            {
                // The find searches on the start of the last name, and OK takes the found patient.
                find.ControlFind.NameText = "Whit";
                find.ControlFind.DoSearch();
                Click(find, "&OK");
            });
            session.WhenShown<FormAsync<ControlEditPatient>>(form =>
            {
                // An exception in the edit is stored and the form is closed, so the test does not
                // wait on a window left open.
                try { edit(form); }
                catch (Exception e) { error = error ?? e; form.Close(); }
            });
            session.OpenWindow("findPatientDemographic");
        }

        private static ControlPhone Phone(Form form)
        {
            // Phone one is the phone control whose ColumnName is Phone1.
            return Controls(form).OfType<ControlPhone>().First(c => c.ColumnName == "Phone1");
        }

        private static void Click(Control parent, string text)
        {
            // Only visible buttons count, so a hidden button with the same text is passed over.
            Controls(parent).OfType<Button>().First(b => b.Text == text && b.Visible).PerformClick();
        }

        /// <summary>
        /// Walks every descendant depth first, each control before its children, so the lookups
        /// above search the whole form.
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
