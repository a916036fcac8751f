/*
 * Starts the Windows Forms app with visual styles enabled and runs Form1 as the main window, and
 * defines an event-args type carrying one message string.
 */
using System;
using System.Windows.Forms;

namespace WebserviceTester
{
    public class LoginTestEventArgs : EventArgs
    {
        public string Msg;
        public LoginTestEventArgs(string msg)
        {
            Msg = msg;
        }
    };

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
