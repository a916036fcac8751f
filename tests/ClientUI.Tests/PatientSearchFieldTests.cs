/*
 * Drives search fields of the patient screens through ClientSession helpers after seeding a
 * desktop user and data and starting the client. TypeInFind types partial text into a named find
 * control and returns the uid it resolves to, and Search runs a search form and returns its rows.
 * The first test filters Find Patient by a program and checks that only the enrolled patient of
 * the two comes back. The second test registers a WhenShown handler before the OpenWindow that
 * shows the dialog. It fills a new external patient and saves it, reads the record from the
 * database, then opens it again to check the type shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the search fields of the patient screens, opened by the desktop's commands behind the licence check: the patient
    // filter's program (find table ListPatientProgram) and the external patient's type (ExternalPatientType).
    public class PatientSearchFieldTests
    {
        // The tool strip's Find Patient: the program typed in the filter finds the program, and the search lists the patient
        // enrolled in it and not the one outside it.
        [Fact]
        public void ThePatientFiltersProgramFindsThePatientsOfTheProgram()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), programUid, enrolledUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "demographics");
                    enrolledUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // This second patient has no enrolment, so the search must leave them out.
                    session.SeedPatient(ctx, "Abbott", "Carl");
                    ListPatientProgram program = new ListPatientProgramFactory(ctx).CreateObject();
                    program.Name = "Diabetes Care";
                    programUid = program.PatientProgramUid;
                    RelPatientProgram enrolment = new RelPatientProgramFactory(ctx).CreateObject();
                    enrolment.PatientProgramUid = programUid;
                    enrolment.PatientUid = enrolledUid;
                    // The enrolment starts a month before today.
                    enrolment.EffectiveDate = DateTime.Today.AddMonths(-1);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.Desktop.MainMenu.ClickMenu("findPatient");
                FormSearch filter = session.WaitForSearch("Patient Center");
                // Typing "Diab" must resolve to the seeded program's uid, which is the only
                // program here.
                Assert.Equal(programUid, session.TypeInFind(filter, "_findPatientProgram", "Diab"));
                var found = session.Search(filter).Cast<ViewFindPatient>().Select(p => p.PersonUid).ToArray();

                // Exactly one uid is expected, the enrolled patient's; the unenrolled patient must
                // not appear.
                Assert.Equal(new[] { enrolledUid }, found);
                // No ExceptionUI window may be open, so an error the client showed and carried on
                // past still fails the test.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                filter.Invoke(new Action(filter.Close));
            }
        }

        // The side navigation's externalPatient for the patient: the type typed in the new external patient finds the
        // external type of the user-defined list, OK saves the external patient of that type, and the external patient
        // opens again with it.
        [Fact]
        public void TheExternalPatientsTypeIsFoundSavedAndShownAgain()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), patientUid, siteUid, typeUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    ListServiceSite site = new ListServiceSiteFactory(ctx).CreateObject();
                    site.Name = "Mercy Hospital";
                    // The site's type is a fresh uid with no row behind it.
                    site.ServiceSiteTypeUid = Guid.NewGuid();
                    siteUid = site.ServiceSiteUid;
                    ListUserDefinedData type = new ListUserDefinedDataFactory(ctx).CreateObject();
                    type.Name = "Hospital Round";
                    // The type joins the find table named ExternalPatientType, the list that the
                    // external type field searches.
                    type.FindTableUid = new ListFindTableFactory(ctx).FindFirst("Name = {0}", "ExternalPatientType").FindTableUid;
                    typeUid = type.UserDefinedDataUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The uid stays Guid.Empty unless the handler reaches the type field.
                Guid found = Guid.Empty;
                session.WhenShown<FormEdit>(form =>
                {
                    try
                    {
                        found = session.TypeInFind(form, "findTextControlExtType", "Hosp");
                        session.TypeInFind(form, "findTextControlSite", "Mercy");
                        FindDateBox admitted = ClientSession.Descendants(form).OfType<FindDateBox>().Single(c => c.Name == "findDateBoxAdmitDate");
                        // The date is typed in month/day/year form, and Modified is set along with
                        // the text.
                        admitted.Text = DateTime.Today.ToString("MM/dd/yyyy");
                        admitted.Modified = true;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                    finally
                    {
                        // A save that fails leaves the dialog open.
                        if (form.Visible)
                            form.DialogResult = DialogResult.Cancel;
                    }
                });
                // An ExternalPatientId of Guid.Empty asks for a new external patient for the
                // patient given.
                session.OpenWindow("externalPatient", new JObject { ["ExternalPatientId"] = Guid.Empty, ["PatientId"] = patientUid });

                Assert.Equal(typeUid, found);
                HospitalRound round;
                using (ObjectContext ctx = session.OpenDatabase())
                    round = new HospitalRoundFactory(ctx).FindFirst("PatientUid = {0}", patientUid);
                Assert.Equal(typeUid, round?.ExternalTypeUid);
                Assert.Equal(siteUid, round.ServiceSiteUid);

                string shown = null;
                session.WhenShown<FormEdit>(form =>
                {
                    shown = ClientSession.Descendants(form).OfType<FindTextControl>().Single(c => c.Name == "findTextControlExtType").Text;
                    form.DialogResult = DialogResult.Cancel;
                });
                // Passing the saved record's uid opens that external patient again instead of a
                // new one.
                session.OpenWindow("externalPatient", new JObject { ["ExternalPatientId"] = round.HospitalRoundUid, ["PatientId"] = patientUid });
                Assert.Equal("Hospital Round", shown);
            }
        }
    }
}
