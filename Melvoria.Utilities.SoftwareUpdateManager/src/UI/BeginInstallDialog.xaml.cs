using System.Windows;

namespace Melvoria.Utilities.SoftwareUpdateManager.UI
{
    /// <summary>
    /// Interaction logic for BeginInstallDialog.xaml
    /// </summary>
    internal partial class BeginInstallDialog : Window
    {
        #region Constructors

        /// <summary>
        /// BeginInstallDialog constructor
        /// </summary>
        public BeginInstallDialog()
        {
            // Loads the XAML and attaches the OK button's Click handler.
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Event handlers

        /// <summary>
        /// Closes dialog on OK button click
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Information about the event</param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // OK is the default button, so Enter also lands here. No DialogResult is set before
            // closing.
            this.Close();
        }

        #endregion Event handlers
    }
}
