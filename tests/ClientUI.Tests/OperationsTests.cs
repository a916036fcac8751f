using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Framework.Utility;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the Operations ribbon's job history and unlock patient (FormSearch with ControlJobHistoryFilter and
    // ControlUnlockPatientFilter over the views ViewJobHistory and ViewFindLockedPatient).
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
                    statementsUid = ClientSession.SeedJobRun(ctx, typeof(BatchStatementProcessingJob), JobHistory.JobStatus.Success, "Success");
                    ClientSession.SeedJobRun(ctx, typeof(BatchStatementProcessingJob), JobHistory.JobStatus.Failed, "No statement batch process type");
                    ClientSession.SeedJobRun(ctx, typeof(MetricsExportJob), JobHistory.JobStatus.Failed, "The metrics server is not reachable");
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var history = session.Search("operationsJobHistory", "Job History", window =>
                {
                    ((FindTextControl)window.Controls.Find("findTextJob", true).Single()).LoadData(statementsUid);
                    ((RadioButton)window.Controls.Find("radioFailed", true).Single()).Checked = true;
                });

                string[] run = ClientSession.Rows(history).Single();
                Assert.Contains("BatchStatementProcessingJob", run);
                Assert.Contains("Failed", run);
                Assert.Contains("No statement batch process type", run);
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
                    lockUid = held.LockUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var locked = session.Search("operationsUnlockPatient", "Unlock Patient");
                string[] row = ClientSession.Rows(locked).Single();
                Assert.Contains("Whitfield, Nora", row);
                Assert.Contains("Clerk, Amy", row);

                locked.Item1.Invoke(new Action(() => locked.Item2.Sheet.Cells[0, locked.Item2.GetFirstCheckColumn()].Value = true));
                session.ClickToolButton(locked.Item1, "Unlock");
                session.WaitFor(() => (int)locked.Item1.Invoke(new Func<int>(() => locked.Item2.RowCount)) == 0);
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.False(new LockFactory(ctx).FindObject(lockUid).IsLocked);
                locked.Item1.Invoke(new Action(locked.Item1.Close));
            }
        }
    }
}
