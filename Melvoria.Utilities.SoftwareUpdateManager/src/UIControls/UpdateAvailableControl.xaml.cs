using System;
using System.Windows;
using System.Windows.Controls;

namespace Melvoria.Utilities.SoftwareUpdateManager.UIControls
{
    /// <summary>
    /// Interaction logic for UpdateAvailableControl.xaml
    /// </summary>
    internal partial class UpdateAvailableControl : UserControl
    {
        #region Events
        /// <summary>
        /// Raised on proceed to update button clicked
        /// </summary>
        public event EventHandler ProceedToUpdateButtonClicked;

        /// <summary>
        /// Raised on Remind me in one day button clicked
        /// </summary>
        public event EventHandler RemindInOneDayButtonClicked;

        /// <summary>
        /// Raised on Remind me in one week button clicked
        /// </summary>
        public event EventHandler RemindInOneWeekButtonClicked;

        #endregion Events

        #region Constructors

        /// <summary>
        /// UpdateAvailableControl constructor
        /// </summary>
        public UpdateAvailableControl()
        {
            // Loads the XAML and attaches the three button Click handlers; without this call no
            // button exists and none of the events can ever be raised.
            InitializeComponent();
        }

        #endregion Constructors

        #region Event handlers

        /// <summary>
        /// Raises ProceedToUpdateButtonClicked event whenever ProceedToUpdateButton is clicked 
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Information about the event</param>
        private void btnProceedUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Raising event
            if (ProceedToUpdateButtonClicked != null)
            {
                // The clicked button is passed on as sender, not this control, and the routed args
                // go out as plain EventArgs. With no subscriber the click does nothing.
                ProceedToUpdateButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// Raises RemindInOneDayButtonClicked event whenever RemindInOneDayButton is clicked 
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Information about the event</param>
        private void btnRemindMeInOneDay_Click(object sender, RoutedEventArgs e)
        {
            // Raising event
            if (RemindInOneDayButtonClicked != null)
            {
                // Same pass-through as above: sender is the button, not this control.
                RemindInOneDayButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// Raises RemindInOneWeekButtonClicked event whenever RemindInOneWeekButton is clicked 
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Information about the event</param>
        private void btnRemindMeInOneWeek_Click(object sender, RoutedEventArgs e)
        {
            // Raising event
            if (RemindInOneWeekButtonClicked != null)
            {
                // Same pass-through as above: sender is the button, not this control.
                RemindInOneWeekButtonClicked(sender, e);
            }
        }
        #endregion
    }
}
