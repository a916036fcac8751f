using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Framework.Security;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.PrmSystem;
using cyviRix.Prm.Client.UtilityLibrary;
using Framework.Activation;
using Framework.WCFExtensions;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the logon dialog of the client's start, with a connection of its database list naming an app
    // server: a wrong password is refused and leaves the dialog open for another attempt; the right one
    // then signs on through the app server's security manager, passes the version check and goes on to the
    // licence page (where the licence stand-in stops it).
    public class LogonTests
    {
        private const string Sid = "S-1-5-21-1000-2000-3000-1130";
        private const string Connection = "PRMLogonTest";

        [Fact]
        public void AfterAWrongPasswordTheRightOneSignsOnAndReachesTheLicencePage()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string databases = Path.Combine(CommonStorageLib.Folder, "Database.xml");
            string connections = Path.Combine(PersonalStorageLib.Folder, "DatabaseConnection.xml");
            string keptDatabases = File.Exists(databases) ? File.ReadAllText(databases) : null;
            string keptConnections = File.Exists(connections) ? File.ReadAllText(connections) : null;
            int port = 29000 + new Random().Next(900);
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext context = session.OpenDatabase())
                {
                    UserPRM user = new UserPRMFactory(context).CreateObject(userUid);
                    user.Login = "CLINIC\\ann";
                    user.SID = Sid;
                    context.SaveChanges();
                }
                // The directory account the app server checks (password ann-Pa55), its port, and the
                // client's connection to it.
                File.WriteAllText(Path.Combine(baseDir, "DirectoryAccounts.txt"), "ann:CLINIC:AAECAwQFBgcICQoLDA0ODw==$63s1nV+w0+jL+SBAqerJNioFUDxqvUDFNT108HGxWUA=:" + Sid + "::Ann:Lee\n");
                File.WriteAllText(Path.Combine(baseDir, "PRM.config"), "<configuration><serverendpoint Port=\"" + port + "\"/></configuration>");
                File.WriteAllText(databases, "<root><configuration section=\"" + Guid.NewGuid() + "\" name=\"" + Connection + "\" applicationserver=\"localhost\" applicationserverport=\"" + port
                    + "\" sqlserver=\"(local)\" serverdatabase=\"" + ClientSession.Database + "\" localdatabase=\"\" applicationlocalport=\"0\" local=\"false\" inactive=\"false\" /></root>");
                ServiceActivation.StartServer(null, null);
                // As in a client that has just started, no database is chosen yet (earlier tests leave one).
                PrmApplication.InitUnitTest(null, null);
                try
                {
                    DialogResult result = DialogResult.None;
                    Thread client = new Thread(() =>
                    {
                        PrmApplication.InitializeApplicationContext(new PrmDependencyService(Program.CreateContainer()));
                        using (LogonDialog logon = new LogonDialog { DBConnectName = Connection })
                            result = logon.ShowDialog();
                    });
                    client.SetApartmentState(ApartmentState.STA);
                    client.Start();
                    LogonDialog dialog = session.WaitForForm<LogonDialog>(f => true);

                    SignOn(dialog, "not-the-password");
                    Close(session.WaitForForm<Form>(f => f.GetType().Name == "MessageBoxForm"));   // Login Failure
                    Thread.Sleep(2000);
                    Assert.True(client.IsAlive && dialog.Visible, "the logon dialog closed after the refused attempt");

                    SignOn(dialog, "ann-Pa55");
                    // The database's version (VersionInfo) is the one this client expects: no version warning
                    // shows before the licence page.
                    PrmFormBrowserClose licence = session.WaitForForm<PrmFormBrowserClose>(f => true);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.Text == "Product Version Check");
                    Assert.Equal(userUid, SecurityManager.GetSessionState(ExceptionMarshallingMessageInspector.CustomSessionId.ToString())["UserPRMUid"]);

                    // Closing the licence page unfixed refuses the logon (Login Failure); Cancel then ends the dialog.
                    Close(licence);
                    Close(session.WaitForForm<Form>(f => f.GetType().Name == "MessageBoxForm"));
                    Thread.Sleep(2000);
                    dialog.BeginInvoke(new Action(() => dialog.DialogResult = DialogResult.Cancel));
                    Assert.True(client.Join(60000));
                    Assert.Equal(DialogResult.Cancel, result);
                }
                finally
                {
                    ServiceActivation.StopServer();
                    ExceptionMarshallingMessageInspector.CustomSessionId = Guid.Empty;
                    File.Delete(Path.Combine(baseDir, "DirectoryAccounts.txt"));
                    File.Delete(Path.Combine(baseDir, "PRM.config"));
                    Restore(databases, keptDatabases);
                    Restore(connections, keptConnections);
                }
            }
        }

        /// <summary>Types the account and password with "Use Windows login user" unchecked and presses OK.</summary>
        private static void SignOn(LogonDialog dialog, string password)
        {
            dialog.BeginInvoke(new Action(() =>
            {
                ((CheckBox)dialog.Controls.Find("checkCurrentUser", true)[0]).Checked = false;
                dialog.Controls.Find("textUsername", true)[0].Text = "ann";
                dialog.Controls.Find("prmTextBoxDomain", true)[0].Text = "CLINIC";
                dialog.Controls.Find("textPassword", true)[0].Text = password;
                ((Button)dialog.Controls.Find("buttonOK", true)[0]).PerformClick();
            }));
        }

        private static void Close(Form form)
        {
            form.BeginInvoke(new Action(form.Close));
        }

        private static void Restore(string path, string contents)
        {
            if (contents == null)
                File.Delete(path);
            else
                File.WriteAllText(path, contents);
        }
    }
}
