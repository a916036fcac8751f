using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Timers;
using System.Windows.Threading;

namespace DORDEREX.VsmCtrl.UI
{
    /// <summary>
    /// Screen that displays an error message with details and an option to Cancel
    /// </summary>
    internal partial class ErrorMessageScreen : Window
    {
        private string m_strErrorDetails = "";
        private string m_strError = "";

        public ErrorMessageScreen()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set the error and error details from a separate thread
        /// </summary>
        /// <param name="strErr">Error Message</param>
        /// <param name="strDetails">Error Details Message</param>
        public void SetErrorMessage(string strErr, string strDetails)
        {
            // The strings are kept in fields because the dispatcher call below takes no arguments.
            m_strError = strErr;
            m_strErrorDetails = strDetails;
            // BeginInvoke moves the update to the window's UI thread, so this method may be called
            // from any thread; Background priority runs it only after the window's pending
            // higher-priority work.
            Dispatcher.BeginInvoke(new VoidDelegate(ProcSetErrorMessage), DispatcherPriority.Background, null);
        }
        /// <summary>
        /// Display the error message in this Window
        /// </summary>
        private void ProcSetErrorMessage()
        {
            tbError.Text = m_strError;
            tbDetails.Text = m_strErrorDetails;
            Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Event handler for pressing on the Cancel button
        /// </summary>
        /// <param name="sender">Object receiving the event</param>
        /// <param name="e">Event Arguments</param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
