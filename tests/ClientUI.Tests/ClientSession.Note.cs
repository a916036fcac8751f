using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using Neo.Core;

namespace ClientUI.Tests
{
    // The visit note's data: a provider (the signed-on user) with access to clinical information and
    // the note, a patient with an appointment of today with the provider, and a clinical note type whose
    // tabs are the chief complaint and HPI controls. The note opens on a thread of its own, as the
    // desktop's commands start it.
    internal partial class ClientSession
    {
        public Guid ProviderUid, PatientUid, AppointmentUid, NoteTypeUid;

        public void SeedNote()
        {
            using (ObjectContext ctx = OpenDatabase())
            {
                Person doctor = new PersonFactory(ctx).CreateObject();
                doctor.LastName = "Lee";
                ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                new UserPRMFactory(ctx).CreateObject(doctor.PersonUid);
                SeedDesktop(ctx, ProviderUid, "ClinicalInformation", "FNC");
                Person person = new PersonFactory(ctx).CreateObject();
                person.LastName = "Doe";
                person.FirstName = "Jane";
                person.Birthdate = new NeoDate(1970, 5, 17);
                PatientUid = new PatientFactory(ctx).CreateObject(person.PersonUid).PersonUid;
                FinancialCenter financialCenter = new FinancialCenterFactory(ctx).CreateObject();
                financialCenter.Name = "Main";
                ListServiceSite site = new ListServiceSiteFactory(ctx).CreateObject();
                site.Name = "Clinic";
                site.ServiceSiteTypeUid = Guid.NewGuid();
                site.FinancialCenterUid = financialCenter.FinancialCenterUid;
                ListCalendar calendar = new ListCalendarFactory(ctx).CreateObject();
                calendar.Name = "Dr Lee";
                calendar.DefaultServiceSiteUid = site.ServiceSiteUid;
                Appointment appointment = new AppointmentFactory(ctx).CreateObject();
                appointment.PatientUid = PatientUid;
                appointment.ProviderUid = ProviderUid;
                appointment.StartDateTime = DateTime.Today.AddHours(9);
                appointment.EndDateTime = DateTime.Today.AddHours(9.5);
                appointment.ServiceSiteUid = site.ServiceSiteUid;
                appointment.CalendarUid = calendar.CalendarUid;
                AppointmentUid = appointment.AppointmentUid;

                ListClinicalNoteType noteType = new ListClinicalNoteTypeFactory(ctx).CreateObject();
                noteType.Name = "Office Visit";
                NoteTypeUid = noteType.ClinicalNoteTypeUid;
                AddTab(ctx, "CC", typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlCC), 1);
                AddTab(ctx, "HPI", typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlHpi), 2);
                AddTab(ctx, "Follow Up", typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlFollowUp), 3).IsSlider = true;
                ctx.SaveChanges();
            }
        }

        private RelFormLayoutClinicalNoteType AddTab(ObjectContext ctx, string caption, Type control, short displayOrder)
        {
            ListUIControl uiControl = new ListUIControlFactory(ctx).CreateObject();
            uiControl.Name = caption;
            uiControl.AQN = control.FullName;
            uiControl.UIControlTypeUid = SystemGuid.UIControlType_DataInput;
            ListFormLayout layout = new ListFormLayoutFactory(ctx).CreateObject();
            layout.Name = caption;
            layout.UIControlUid = uiControl.UIControlUid;
            RelFormLayoutClinicalNoteType tab = new RelFormLayoutClinicalNoteTypeFactory(ctx).CreateObject();
            tab.ClinicalNoteTypeUid = NoteTypeUid;
            tab.FormLayoutUid = layout.FormLayoutUid;
            tab.Caption = caption;
            tab.DisplayOrder = displayOrder;
            return tab;
        }

        /// <summary>
        /// The provider's session with the desktop open, and the REST API address the logon's mobile
        /// sign-on (MobileSetup.LoginMobile) leaves; the note's services make their clients from it.
        /// </summary>
        public void OpenDesktopAsProvider()
        {
            Start(ProviderUid, true);
            cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.SetMobile(2522, false, "token", "http://localhost:2522", "key");
            OpenDesktop();
        }

        /// <summary>
        /// Opens the note of the type from the desktop's command (MainMenu.OpenFullNoteComposer, which
        /// goes through ControlNoteBase.OpenNote) for the appointment or the visit, and waits for it.
        /// </summary>
        public ControlNoteBase OpenNote(Guid visitUid)
        {
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            cyviRix.Prm.Client.UI.MainMenu.OpenFullNoteComposer(Desktop, PatientUid, ProviderUid, AppointmentUid, visitUid, Guid.Empty, NoteTypeUid);
            FormAsync form = WaitForForm<FormAsync>(f => f.MainControl is ControlNoteBase && !open.Contains(f));
            ControlNoteBase note = (ControlNoteBase)form.MainControl;
            WaitFor(() => OnNote(note, () => note.VisitNote != null && note.ToolStripFNC != null && note.IsTaskBusy == null));
            return note;
        }

        public T OnNote<T>(ControlNoteBase note, Func<T> action)
        {
            IAsyncResult result = note.BeginInvoke(action);
            if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(1)))
                throw new TimeoutException("The note's thread did not answer within a minute");
            return (T)note.EndInvoke(result);
        }

        /// <summary>Waits (handling the calling thread's messages) until done; a minute at most, then tells the open forms and the state.</summary>
        public void WaitFor(Func<bool> done, Func<string> state = null)
        {
            for (int i = 0; i < 600 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            if (!done())
                throw new TimeoutException((state == null ? "" : state() + "; ") + "open forms: "
                    + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
        }

        /// <summary>
        /// Watches for a message box with the caption (it blocks the thread that shows it): within a minute,
        /// reports its caption to shown and closes it.
        /// </summary>
        public void CloseMessageBox(string caption, Action<string> shown)
        {
            Thread watcher = new Thread(() =>
            {
                for (int i = 0; i < 600; i++)
                {
                    Form box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Visible && f.Text == caption);
                    if (box != null)
                    {
                        shown(box.Text);
                        box.BeginInvoke(new Action(box.Close));
                        return;
                    }
                    Thread.Sleep(100);
                }
            }) { IsBackground = true };
            watcher.Start();
        }
    }
}
