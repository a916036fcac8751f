using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using Neo.Core;

namespace ClientUI.Tests
{
    // A client session as the client's start leaves it after a licensed logon: its own data file,
    // the container the client's Program builds, the runtime context of the logon's connection
    // settings and a signed-on user. Tests begin behind the licence check: the user is one that
    // CurrentUser.Init has already admitted. Seed the data file before Start.
    internal partial class ClientSession : IDisposable
    {
        public const string Database = "PRMClientUITest";
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "prm-clientui-" + Guid.NewGuid().ToString("N"));

        // Under Mono every thread's WindowsFormsSynchronizationContext posts to one control, made on the thread
        // that makes the process's first control: in the client its main thread, which runs the desktop. Here the
        // test's thread stands for it, so an await resumes while the test waits (WaitFor handles its messages).
        private static readonly FieldInfo InvokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);

        public ClientSession()
        {
            Directory.CreateDirectory(DataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", DataDir);
            // The client's windows pump messages on several threads; Mono's X input method is not safe for that.
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
            Control control = new Control();
            control.CreateControl();
            InvokeControl?.SetValue(null, control);
        }

        public ObjectContext OpenDatabase()
        {
            return new ObjectContext("Initial Catalog=" + Database);
        }

        public IApplicationContext Start(Guid userUid, bool isProvider)
        {
            IApplicationContext app = PrmApplication.InitializeApplicationContext(new PrmDependencyService(Program.CreateContainer()));
            NameObjectCollection settings = new NameObjectCollection();
            settings.Add("application server", "localhost");
            settings.Add("remoteport", 2520);
            settings.Add("database server", "(local)");
            settings.Add("serverDB", Database);
            settings.Add("isCached", false);
            app.InitRuntimeContext(settings);
            PrmApplication.RuntimeContext.SetUser(userUid, isProvider, Guid.Empty, Guid.Empty, Guid.Empty, "tester", false);
            StaticVariables.CurrentUser = new AdmittedUser();
            return app;
        }

        internal class AdmittedUser : CurrentUser
        {
            public AdmittedUser()
            {
                document = new cyviRix.Framework.Xml.PartialThreadSafeXmlDocument(null);
                document.AppendChild(document.CreateElement("CurrentUser"));
                // The empty settings CurrentUser.Init gives a user who has stored none.
                document.DocumentElement.AppendChild(document.CreateElement("Settings"));
            }

            // The message types as CurrentUser.Init loads them once past the licence.
            public void LoadMessageTypes(ObjectContext objectContext) => LoadMessageType(objectContext, document.DocumentElement);
        }

        public void Dispose()
        {
            StaticVariables.CurrentUser = null;
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", null);
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }
}
