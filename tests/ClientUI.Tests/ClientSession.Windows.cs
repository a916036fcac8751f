using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ClientUI.Tests
{
    // Windows of the desktop once they are loaded: a window is visible before its Load has run (Mono raises Shown once it
    // has), and a window acted on or closed before then, or a session ended under it, leaves it loading without its
    // signed-on user.
    internal partial class ClientSession
    {
        private static readonly FieldInfo ShownRaised = typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Waits until the window has been shown.</summary>
        public void WaitUntilShown(Form form)
        {
            WaitFor(() => (bool)ShownRaised.GetValue(form));
        }

        /// <summary>As WhenShown, once the form has been shown.</summary>
        public void WhenLoaded<T>(Action<T> action) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            new Thread(() =>
            {
                T form = null;
                while (form == null || !(bool)ShownRaised.GetValue(form))
                {
                    Thread.Sleep(100);
                    form = form ?? Shown<T>(f => !before.Contains(f));
                }
                form.BeginInvoke(new Action(() => action(form)));
            }) { IsBackground = true }.Start();
        }
    }
}
