using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using Neo.Core;

namespace ClientUI.Tests
{
    // The visit note's data: a patient with an appointment of today with a provider, and a clinical
    // note type whose tabs are the chief complaint and HPI controls; the session runs a desktop on its
    // own thread, which opens the note as the client's desktop does.
    internal partial class ClientSession
    {
        public Guid ProviderUid, PatientUid, AppointmentUid, NoteTypeUid;
        private FormDesktop desktop;

        public void SeedNote()
        {
            using (ObjectContext ctx = OpenDatabase())
            {
                Person doctor = new PersonFactory(ctx).CreateObject();
                doctor.LastName = "Lee";
                ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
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

                // The note opens for a user with access to clinical information and to the note.
                foreach (string id in new[] { "ClinicalInformation", "FNC" })
                {
                    ListSecurity security = new ListSecurityFactory(ctx).CreateObject();
                    security.Id = security.Name = id;
                    security.SecurityGroupUid = Guid.NewGuid();
                    SecurityUserGroup grant = new SecurityUserGroupFactory(ctx).CreateObject();
                    grant.SecurityUid = security.SecurityUid;
                    grant.UserPRMUid = ProviderUid;
                    grant.ObjectName = id;
                    grant.ObjectUid = security.SecurityUid;
                    grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                }
                // The list of the patient's incomplete notes the open path checks first.
                ListFindTable visits = new ListFindTableFactory(ctx).CreateObject();
                visits.Name = visits.BusinessObject = "ViewFindVisit";
                visits.Columns = "<columns><column name='VisitDate' caption='Date' datatype='general'/></columns>";

                ListClinicalNoteType noteType = new ListClinicalNoteTypeFactory(ctx).CreateObject();
                noteType.Name = "Office Visit";
                NoteTypeUid = noteType.ClinicalNoteTypeUid;
                AddTab(ctx, "CC", typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlCC), 1);
                AddTab(ctx, "HPI", typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlHpi), 2);
                ctx.SaveChanges();
            }
        }

        private void AddTab(ObjectContext ctx, string caption, Type control, short displayOrder)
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
        }

        // The session of the seeded provider, with the access control the logon loads and the desktop
        // as the main form, pumping its messages on its own thread.
        public void StartAsProvider()
        {
            IApplicationContext app = Start(ProviderUid, true);
            app.LoadAccessControl();
            using (ManualResetEvent ready = new ManualResetEvent(false))
            {
                Thread thread = new Thread(() =>
                {
                    desktop = new FormDesktop();
                    IntPtr handle = desktop.Handle;
                    app.SetMainForm(desktop);
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
        }

        public void StopDesktop()
        {
            desktop?.BeginInvoke(new Action(Application.ExitThread));
        }

        // Opens the note from the desktop, for the appointment or the visit.
        public ControlNoteBase OpenNote(Guid visitUid)
        {
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            desktop.BeginInvoke(new Action(() => ControlNoteBase.OpenNote(null, NoteTypeUid, PatientUid, AppointmentUid, visitUid)));
            FormAsync form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<FormAsync>().FirstOrDefault(f => f.MainControl is ControlNoteBase && f.Visible && !open.Contains(f))) != null);
            return (ControlNoteBase)form.MainControl;
        }

        // Waits; a dialog the client raised instead fails the test with its text.
        public void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 600; i++)
            {
                if (done())
                    return;
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog != null)
                {
                    Thread.Sleep(1000); // the dialog fills in its text as it loads
                    throw new InvalidOperationException(dialog.Text + ": " + dialog.Invoke(new Func<string>(() => string.Join(" ", Texts(dialog)))));
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        private static System.Collections.Generic.IEnumerable<string> Texts(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(Texts(c))).Where(t => !string.IsNullOrEmpty(t));
        }

        public T OnNote<T>(ControlNoteBase note, Func<T> action)
        {
            return (T)note.Invoke(action);
        }
    }
}
