using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents;
using JsBridge.Models;
using Neo.Core;
using Newtonsoft.Json.Linq;

namespace ClientUI.Tests
{
    // The desktop part of the session: what the logon and Program.Main do after the licence check
    // (the user's access control, the system settings, the desktop as the main form), and the data
    // the desktop's commands read.
    internal partial class ClientSession
    {
        public FormDesktop Desktop { get; private set; }

        /// <summary>
        /// The practice's settings row and the user's permissions on the securities named (as the
        /// security editor stores a grant).
        /// </summary>
        public void SeedDesktop(ObjectContext context, Guid userUid, params string[] securityIds)
        {
            new PracticeSettingsFactory(context).CreateObject(Guid.NewGuid());
            foreach (string id in securityIds)
            {
                ListSecurity security = new ListSecurityFactory(context).CreateObject(Guid.NewGuid());
                security.Id = id;
                security.Name = id;
                security.SecurityGroupUid = Guid.NewGuid();
                SecurityUserGroup grant = new SecurityUserGroupFactory(context).CreateObject(Guid.NewGuid());
                grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                grant.ObjectName = security.Id;
                grant.UserPRMUid = userUid;
                grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
            }
        }

        /// <summary>
        /// A patient, with the patient find's table and its row of the find view.
        /// </summary>
        public Guid SeedPatient(ObjectContext context, string lastName, string firstName)
        {
            ListFindTable table = new ListFindTableFactory(context).FindFirst("Name = {0}", "ViewFindPatient")
                ?? new ListFindTableFactory(context).CreateObject(Guid.NewGuid());
            table.Name = table.BusinessObject = "ViewFindPatient";
            table.FindControlClass = "ControlFindGeneric";
            table.Columns = "<Columns NameColumn='LastName' GuidColumn='PersonUid'/>";
            table.MaxRows = 100;

            Person person = new PersonFactory(context).CreateObject(Guid.NewGuid());
            person.LastName = lastName;
            person.FirstName = firstName;
            new PatientFactory(context).CreateObject(person.PersonUid);
            // ViewFindPatient is a view in SQL Server; the data-file store keeps its rows as a table.
            ViewFindPatient row = new ViewFindPatientFactory(context).CreateObject(person.PersonUid);
            row.SetProperty("LastName", lastName);
            row.SetProperty("FirstName", firstName);
            row.SetProperty("Inactive", false);
            return person.PersonUid;
        }

        /// <summary>
        /// As Program.Main after the logon: the user's access control, the system settings, then the
        /// desktop as the main form. The user's document is what CurrentUser.Init leaves for the
        /// desktop: the properties, the stored settings (here none) and no financial center or batch
        /// process type granted one by one.
        /// </summary>
        public FormDesktop OpenDesktop()
        {
            StaticVariables.CurrentUser = new DesktopUser();
            IApplicationContext app = PrmApplication.ApplicationContext;
            app.LoadAccessControl(PrmApplication.RuntimeContext.CurrentUserGuid);
            app.LoadSystemSettings();
            Desktop = new FormDesktop();
            app.SetMainForm(Desktop);
            app.SetPatientFormsService(new PatientFormsService());
            Desktop.Show();
            return Desktop;
        }

        private class DesktopUser : CurrentUser
        {
            public DesktopUser()
            {
                document = new cyviRix.Framework.Xml.PartialThreadSafeXmlDocument(null);
                document.AppendChild(document.CreateElement("CurrentUser"));
                document.DocumentElement.AppendChild(document.CreateElement("Properties"));
                document.DocumentElement.AppendChild(document.CreateElement("Settings"));
                accessibleFinancialCenterUids = new List<Guid>();
                accessibleBatchProcessTypeUids = new List<Guid>();
                // Init's SetupConfiguration leaves a user with no saved layout an empty window configuration.
                typeof(CurrentUser).GetField("xConfiguration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(this, new System.Xml.Linq.XElement("uiconfiguration"));
            }
        }

        /// <summary>
        /// Runs the side navigation's command on the desktop, as the home page's "open" event does.
        /// </summary>
        public void OpenWindow(string type, JObject data = null)
        {
            JObject request = new JObject { ["Type"] = type };
            if (data != null)
                request["Data"] = data;
            using (BridgeOpenEventService service = new BridgeOpenEventService())
                service.OpenWindow(new BridgeEvent { Name = type, Data = request }, null, null, Desktop);
        }

        /// <summary>
        /// Acts on the first visible form of type T that shows after the call (a modal dialog, or a
        /// window on a thread of its own), on that form's thread.
        /// </summary>
        public void WhenShown<T>(Action<T> action) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            new Thread(() =>
            {
                T form = null;
                while (form == null)
                {
                    Thread.Sleep(100);
                    form = Shown<T>(f => !before.Contains(f));
                }
                form.BeginInvoke(new Action(() => action(form)));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The first visible form of type T that matches, waiting up to a minute for it while the
        /// calling thread's messages are handled.
        /// </summary>
        public T WaitForForm<T>(Func<T, bool> match) where T : Form
        {
            for (int i = 0; i < 600; i++)
            {
                T form = Shown(match);
                if (form != null)
                    return form;
                Application.DoEvents();
                Thread.Sleep(100);
            }
            throw new TimeoutException("No " + typeof(T).Name + " showed; open forms: "
                + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
        }

        private static T Shown<T>(Func<T, bool> match) where T : Form
        {
            // The forms' own threads open and close forms while this one looks: it then looks again at the next turn.
            // Mono makes a form visible before its window: until then Invoke runs on the caller's thread, beside the load.
            try { return Application.OpenForms.Cast<Form>().ToArray().OfType<T>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && match(f)); }
            catch (InvalidOperationException) { return null; }
        }
    }
}
