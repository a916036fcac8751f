using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.PrmGeneralForms.PrmSystem;
using Xunit;

namespace ClientStart.Tests
{
    // 052: the client's start builds its container and application context and shows the logon dialog
    // with its list of databases; cancelling the logon ends the client with exit code 1. (A test process
    // of its own: the start owns the one application context and shuts it down.)
    public class ClientStartTests
    {
        [Fact]
        public void ClientStartsWithTheLogonDialogAndCancellingItEndsTheClient()
        {
            int exitCode = -1;
            Thread client = new Thread(() => exitCode = Program.Main(new string[0]));
            client.SetApartmentState(ApartmentState.STA);
            client.Start();

            Form logon = null;
            for (int i = 0; i < 600 && logon == null && client.IsAlive; i++)
            {
                Thread.Sleep(100);
                logon = Application.OpenForms.OfType<LogonDialog>().FirstOrDefault(f => f.Visible);
            }
            Assert.True(logon != null, "open forms: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text)));

            logon.BeginInvoke(new Action(() => logon.DialogResult = DialogResult.Cancel));
            Assert.True(client.Join(60000));
            Assert.Equal(1, exitCode);
        }
    }
}
