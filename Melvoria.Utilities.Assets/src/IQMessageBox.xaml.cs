/*
 * A WPF window shows a caption and a message with an OK button and an optional Cancel button; each
 * button sets the dialog result and closes the window.
 */
using System.Windows;

namespace Melvoria.Utilities.Assets
{
    public partial class IQMessageBox : Window
    {
        public IQMessageBox(string strCaption, string strMessage, bool bHideCancelButton)
        {
            // Must run before the named controls are touched, since it creates them.
            InitializeComponent();
            Title = strCaption;
            lbMessage.Content = strMessage;

            if (bHideCancelButton)
                btnCancel.Visibility = Visibility.Collapsed;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
