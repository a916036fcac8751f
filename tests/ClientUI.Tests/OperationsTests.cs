/*
 * Three UI tests each seed rows through their own ObjectContext, saved and disposed before the
 * session starts as the seeded user and opens the desktop. Two open a search window with
 * session.Search, set filters in its callback, and read grid rows with ClientSession.Rows. They
 * then close the window through Invoke. The third opens a FormClose dialog under
 * ClientSession.OnDialog. It records the menu states inside the callback and asserts them only
 * after the dialog has returned.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Framework.Utility;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the Operations ribbon's job history and unlock patient (FormSearch with ControlJobHistoryFilter and
    // ControlUnlockPatientFilter over the views ViewJobHistory and ViewFindLockedPatient), and the survey/KDB list editor
    // (ControlFindSurveyBaseListBox).
    public class OperationsTests
    {
        // The job picked and the Failed status list only that job's failed run.
        [Fact]
        public void JobHistoryListsTheRunsOfThePickedJobWithThePickedStatus()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), statementsUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "jobhistory");
                    // Only this run's uid is kept; it is the value the job picker is loaded with
                    // below.
                    statementsUid = ClientSession.SeedJobRun(ctx, typeof(BatchStatementProcessingJob), JobHistory.JobStatus.Success, "Success");
                    ClientSession.SeedJobRun(ctx, typeof(BatchStatementProcessingJob), JobHistory.JobStatus.Failed, "No statement batch process type");
                    ClientSession.SeedJobRun(ctx, typeof(MetricsExportJob), JobHistory.JobStatus.Failed, "The metrics server is not reachable");
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // Three runs are seeded: statements success, statements failed and metrics failed.
                // Filtering on the statements job and Failed leaves only the second, so exactly
                // one row is expected.
                var history = session.Search("operationsJobHistory", "Job History", window =>
                {
                    ((FindTextControl)window.Controls.Find("findTextJob", true).Single()).LoadData(statementsUid);
                    ((RadioButton)window.Controls.Find("radioFailed", true).Single()).Checked = true;
                });

                // Single fails the test if the filters leave no row or more than one.
                string[] run = ClientSession.Rows(history).Single();
                Assert.Contains("BatchStatementProcessingJob", run);
                Assert.Contains("Failed", run);
                Assert.Contains("No statement batch process type", run);
                // Control.Invoke runs Close on the thread that owns the window.
                history.Item1.Invoke(new Action(history.Item1.Close));
            }
        }

        // A patient another user holds locked is listed with its holder; Unlock on its checked row releases the lock and
        // the list no longer shows it.
        [Fact]
        public void UnlockPatientListsALockedPatientAndUnlocksIt()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), lockUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "unlockpatient");
                    Guid patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // This person holds the lock, not the signed-in user; the grid shows the
                    // holder as "Clerk, Amy", last name first.
                    Person clerk = new PersonFactory(ctx).CreateObject(Guid.NewGuid());
                    clerk.LastName = "Clerk";
                    clerk.FirstName = "Amy";
                    // As the lock manager takes a lock: held by the user's instance since it began.
                    Lock held = new LockFactory(ctx).CreateObject(Guid.NewGuid());
                    held.LockedUid = patientUid;
                    held.LockByUid = clerk.PersonUid;
                    held.LockInstance = Guid.NewGuid();
                    held.LockType = "Patient";
                    held.LockDateStart = held.LockDate = DateTime.UtcNow;
                    held.HostName = "FRONTDESK";
                    held.IsLocked = true;
                    // The lock's uid is kept so its row can be read back after unlocking.
                    lockUid = held.LockUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var locked = session.Search("operationsUnlockPatient", "Unlock Patient");
                string[] row = ClientSession.Rows(locked).Single();
                Assert.Contains("Whitfield, Nora", row);
                Assert.Contains("Clerk, Amy", row);

                // Row 0 is the only row, so checking its first check column selects the seeded
                // lock for Unlock. The write goes through Invoke on the window's thread.
                locked.Item1.Invoke(new Action(() => locked.Item2.Sheet.Cells[0, locked.Item2.GetFirstCheckColumn()].Value = true));
                session.ClickToolButton(locked.Item1, "Unlock");
                // The grid emptying means the list was reloaded without the unlocked patient.
                session.WaitFor(() => (int)locked.Item1.Invoke(new Func<int>(() => locked.Item2.RowCount)) == 0);
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.False(new LockFactory(ctx).FindObject(lockUid).IsLocked);
                locked.Item1.Invoke(new Action(locked.Item1.Close));
            }
        }

        // The questionnaire editor (ControlFindSurveySurveySection in a FormClose, as the case flow sheet opens its KDB list
        // editor) for a user who may select and modify questionnaires but not add them: with a questionnaire and a section
        // listed, File > Save As (a copy under a new name) stays off for both.
        [Fact]
        public void SaveAsStaysOffInTheQuestionnaireEditorWithoutTheNewPermission()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    ListSecurity security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                    security.Id = security.Name = "surveyedit";
                    security.SecurityGroupUid = Guid.NewGuid();
                    SecurityUserGroup grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    // The grant ties both its security and object uids to the "surveyedit" entry
                    // and names it by that entry's Id.
                    grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                    grant.ObjectName = security.Id;
                    grant.UserPRMUid = userUid;
                    // Only these two flags are in the mask, so any check for adding finds it
                    // unset.
                    grant.Permission = new SecurityMask(SecurityMask.SecurityMaskValues.Select | SecurityMask.SecurityMaskValues.Modify);
                    // ViewSurvey and ViewSurveySection are views in SQL Server; the data-file store keeps their rows as tables.
                    Guid surveyUid = Guid.NewGuid();
                    ViewSurvey survey = new ViewSurveyFactory(ctx).CreateObject(surveyUid);
                    survey.SetProperty("Name", "Intake");
                    survey.SetProperty("DisplayOrder", 1);
                    survey.SetProperty("UserDefined", (short)1);
                    survey.SetProperty("Inactive", false);
                    ViewSurveySection section = new ViewSurveySectionFactory(ctx).CreateObject(Guid.NewGuid());
                    // This SurveyUid links the section to the Intake questionnaire seeded above.
                    section.SetProperty("SurveyUid", surveyUid);
                    section.SetProperty("SurveySectionUid", Guid.NewGuid());
                    section.SetProperty("Name", "Allergies");
                    section.SetProperty("DisplayOrder", 1);
                    section.SetProperty("UserDefined", (short)1);
                    section.SetProperty("Inactive", false);
                    section.SetProperty("ContainsPatientHxQuestion", false);
                    section.SetProperty("SectionOptional", false);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // These stay null if the dialog callback never runs, and Assert.False fails on
                // null.
                bool? saveAsGroup = null, saveAsItem = null;
                Assert.Null(ClientSession.OnDialog<FormClose>(form =>
                {
                    // The item is looked for in the drop-downs of the top-level menus; Single
                    // throws if it is missing or appears twice.
                    ToolStripMenuItem saveAs = ClientSession.Find<MenuStrip>(form, m => true).Items.Cast<ToolStripMenuItem>()
                        .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == "commandSaveAs");
                    // One item in each list shows the seeded questionnaire and section are loaded,
                    // so Save As being off is not due to empty lists.
                    Assert.Single(ClientSession.Find<PrmSelectListBox>(form, l => l.Text == "Questionnaire").Items.Cast<object>());
                    Assert.Single(ClientSession.Find<PrmSelectListBox>(form, l => l.Text == "Questionnaire Section").Items.Cast<object>());
                    saveAsGroup = saveAs.DropDownItems["commandSaveAsGroup"].Enabled;
                    saveAsItem = saveAs.DropDownItems["commandSaveAsItem"].Enabled;
                    // Closing the form ends ShowDialog in the second lambda, and the using block
                    // then disposes the form.
                    form.Close();
                }, () =>
                {
                    using (FormClose form = new FormClose("Questionnaires", new ControlFindSurveySurveySection()))
                        form.ShowDialog();
                }));
                Assert.False(saveAsGroup);
                Assert.False(saveAsItem);
            }
        }
    }
}
