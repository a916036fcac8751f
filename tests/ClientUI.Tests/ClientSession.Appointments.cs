using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // The appointments' part of the session: a practice with a patient (whose account's balances the
    // database's aggregate view answers), a provider of a financial center, the provider's calendar and an
    // appointment type; the signed-on user as a user of the database; and the user's steps on the
    // appointment editor.
    internal partial class ClientSession
    {
        public class AppointmentPractice
        {
            public Guid UserUid, PatientUid, ProviderUid, CalendarUid, AppointmentTypeUid;
        }

        public AppointmentPractice SeedAppointmentPractice(ObjectContext ctx)
        {
            var practice = new AppointmentPractice { UserUid = Guid.NewGuid() };
            SeedDesktop(ctx, practice.UserUid, "Schedule");
            Person user = new PersonFactory(ctx).CreateObject(practice.UserUid);
            user.LastName = "Clerk";
            new UserPRMFactory(ctx).CreateObject(practice.UserUid).Login = @"PRM\clerk";
            practice.PatientUid = SeedPatient(ctx, "Whitfield", "Nora");

            Person doctor = new PersonFactory(ctx).CreateObject();
            doctor.LastName = "Lee";
            doctor.FirstName = "Ann";
            FinancialCenter center = new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid());
            center.Name = "Main Office";
            practice.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
            new ProviderFactory(ctx).FindObject(practice.ProviderUid).FinancialCenterUid = center.FinancialCenterUid;
            ListCalendar calendar = new ListCalendarFactory(ctx).CreateObject(Guid.NewGuid());
            calendar.Name = "Dr. Lee";
            calendar.DisplayInterval = 15;
            calendar.DefaultProviderUid = practice.ProviderUid;
            practice.CalendarUid = calendar.CalendarUid;
            ListAppointmentType type = new ListAppointmentTypeFactory(ctx).CreateObject(Guid.NewGuid());
            type.Name = "Office Visit";
            type.Duration = 30;
            practice.AppointmentTypeUid = type.AppointmentTypeUid;
            ctx.SaveChanges();

            // AR_ViewAccountPatientResponsiblePartyAggregate is a view in SQL Server; the data-file store keeps
            // its rows as a table: the patient's new main account has no balances yet.
            Account account = new AccountFactory(ctx).FindFirst("PersonUid = {0}", practice.PatientUid);
            AR_ViewAccountPatientResponsiblePartyAggregate balances = new AR_ViewAccountPatientResponsiblePartyAggregateFactory(ctx).CreateObject(account.AccountUid);
            foreach (string party in new[] { "Account", "Patient", "AccountResponsibleParty" })
                foreach (string amount in new[] { "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance" })
                    balances.SetProperty(party + amount, 0m);
            ctx.SaveChanges();
            return practice;
        }

        /// <summary>A scheduled appointment of the patient on the calendar at the time, as the editor saves one.</summary>
        public Guid SeedAppointment(ObjectContext ctx, AppointmentPractice practice, DateTime start)
        {
            Appointment appointment = Appointment.CreateAppointment(ctx, Guid.NewGuid(), practice.CalendarUid, practice.PatientUid, start,
                practice.AppointmentTypeUid, Appointment.ScheduleTypes.PatientVisit);
            appointment.CreatedByUid = practice.UserUid;
            ctx.SaveChanges();
            return appointment.AppointmentUid;
        }

        /// <summary>The patient's tool strip on a window of the desktop, as the patient's screens add it.</summary>
        public PatientToolStrip PatientToolStripOf(Guid patientUid)
        {
            PrmForm window = new PrmForm();
            window.Show();
            return PatientToolStrip.AddPatientToolStrip(window, patientUid, PatientToolStrip.HideButtonsEnum.None);
        }

        public static void ClickNew(ToolStrip strip, string item)
        {
            strip.Items.OfType<ToolStripDropDownButton>().First(b => b.Text == "New")
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
        }

        /// <summary>
        /// Ends the message loop of the form's own thread when the form closes: under Mono the loop goes on after
        /// its form is gone, and a window shown later on another thread can then wait forever for its X events.
        /// </summary>
        public static void EndThreadWhenClosed(Form form)
        {
            form.Invoke(new Action(() => form.FormClosed += (s, e) => Application.ExitThread()));
        }

        /// <summary>Waits up to a minute for the form, closed on its own thread, to be gone (and its save done).</summary>
        public static void WaitUntilClosed(Form form)
        {
            for (int i = 0; i < 600 && !form.IsDisposed && form.Visible; i++)
                System.Threading.Thread.Sleep(100);
            Assert.False(!form.IsDisposed && form.Visible, form.Text + " is still open");
        }

        /// <summary>
        /// On the appointment editor's thread, as the user does: types the calendar's and the type's names,
        /// sets the time (10:00 to 10:30: the editor starts at the time of day it opens, which may be outside
        /// the calendar's office hours), picks the day from the date box's calendar and presses OK.
        /// </summary>
        public void FillAndSaveAppointment(FormAsync editor, string calendar, string type, DateTime day)
        {
            editor.Invoke(new Action(() =>
            {
                Find<FindTextControl>(editor, c => c.Name == "_findTextCalendar").ShowDialog(calendar, false);
                Find<FindTextControl>(editor, c => c.Name == "findApptType").ShowDialog(type, false);
                Find<PrmTimePicker>(editor, c => c.Name == "_timePickerStart").Value = DateTime.Today.AddHours(10);
                Find<PrmTimePicker>(editor, c => c.Name == "_timePickerEnd").Value = DateTime.Today.AddHours(10.5);
                WhenShown<CalendarForm>(pick => { pick.Text = day.ToString("d"); pick.DialogResult = DialogResult.OK; });
                Find<FindDateBox>(editor, c => c.Name == "_findDateAppt").buttonFind_Click(null, EventArgs.Empty);
                Find<Button>(editor, b => b.Text == "&OK").PerformClick();
            }));
        }
    }
}
