/*
 * Each test seeds rows through the session's object contexts and saves them, then starts the
 * client as one user. It then acts as that user, either through an appointment editor or directly
 * on a business object in the application's context. Finally it reads back what the business
 * object wrote. Setup, Start and the action must run in that order, so that the client finds the
 * saved user and its settings.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.Scheduler;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // The business objects ask the container of the client's object contexts for the signed-on user
    // (ILoggedInUserService): an appointment cancelled from its editor strikes out its visit for the user,
    // a payer credit's refund note is stamped with the user.
    public class LoggedInUserTests
    {
        [Fact]
        public void AnAppointmentWithAVisitCancelledFromItsEditorStrikesOutTheVisit()
        {
            using (var session = new ClientSession())
            {
                Guid appointmentUid, visitUid;
                // Declared outside the seeding context because its UserUid is needed after that
                // context is disposed, to start the session as the practice's user.
                ClientSession.AppointmentPractice practice;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    appointmentUid = session.SeedAppointment(ctx, practice, DateTime.Today.AddHours(9));
                    // Name must match the text the status find is given later ("Canceled"), and
                    // IsCanceledStatus marks choosing it as a cancellation.
                    ListAppointmentStatus canceled = new ListAppointmentStatusFactory(ctx).CreateObject();
                    canceled.Name = "Canceled"; canceled.IsCanceledStatus = true; canceled.DisplayOrder = 3; canceled.Color = -1;
                    canceled.ShowOnSchedule = canceled.ShowOnDesktop = true; canceled.ShowOnAppointmentQueue = canceled.ChargeCancelationFee = canceled.Inactive = false;
                    canceled.UserDefined = 1; canceled.LastModifiedDate = DateTime.Now;
                    // The user's setting that a cancelled appointment strikes out its visits.
                    ListUserSetting setting = new ListUserSettingFactory(ctx).CreateObject();
                    setting.Name = "Clerk";
                    setting.OtherSettings = "<data AppointmentCanceledStrikeOut=\"true\"/>";
                    // Ties the strike-out setting to the same user the session signs on as, so the
                    // rule applies when that user cancels.
                    new UserPRMFactory(ctx).FindObject(practice.UserUid).UserSettingUid = setting.UserSettingUid;
                    // Only the visit's uid survives the context; the visit is found again after
                    // the editor has closed.
                    Visit visit = Visit.NewAppointmentVisit(new AppointmentFactory(ctx).FindObject(appointmentUid), ctx);
                    visitUid = visit.VisitUid;
                    // Saved before Start so the client sees the status, setting and visit when it
                    // loads.
                    ctx.SaveChanges();
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                session.OpenWindow("existingAppointment", new JObject { ["AppointmentId"] = appointmentUid });
                FormAsync editor = session.WaitForForm<FormAsync>(f => f.MainControl is ControlAppointmentEdit);
                ClientSession.EndThreadWhenClosed(editor);
                // Controls are touched only through Invoke, on the editor's own thread, as
                // WinForms requires.
                editor.Invoke(new Action(() =>
                {
                    ClientSession.Find<FindTextControl>(editor, c => c.Name == "findApptStatus").ShowDialog("Canceled", false);
                    ClientSession.Find<System.Windows.Forms.Button>(editor, b => b.Text == "&OK").PerformClick();
                }));
                // Waiting for the close lets the editor's save finish before the visit is read
                // back.
                ClientSession.WaitUntilClosed(editor);

                // A fresh context reads what was stored, not objects cached in the seeding
                // context.
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Visit visit = new VisitFactory(ctx).FindObject(visitUid);
                    Assert.Equal(SystemGuid.VisitType_StrikeOut, visit.VisitTypeUid);
                    // Single requires exactly one comment with DisplayOrder 0; it throws if there
                    // is none or more than one.
                    Assert.Contains("Set by: Clerk", visit.VisitCommentVisit.Cast<VisitComment>().Single(c => c.DisplayOrder == 0).VisitTypeComment);
                }
            }
        }

        [Fact]
        public void ARefundNoteIsStampedWithTheSignedOnUser()
        {
            using (var session = new ClientSession())
            {
                // The same new uid becomes the person's key and the signed-on user, which links
                // the note's stamp to this person.
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person person = new PersonFactory(ctx).CreateObject(userUid);
                    person.LastName = "Clerk";
                    person.FirstName = "Ann";
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);

                // Created after Start, from the application's context, so the credit sees the
                // signed-on user.
                using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    AR_PayerCredit credit = new AR_PayerCreditFactory(ctx).CreateObject();
                    credit.AddRefundNote("Check mailed");
                    // Expected text is built from the person's own Name, so the test holds
                    // whatever format Name yields.
                    Assert.EndsWith(" - " + new PersonFactory(ctx).FindObject(userUid).Name + ") Check mailed", credit.RefundNote);
                }
            }
        }
    }
}
