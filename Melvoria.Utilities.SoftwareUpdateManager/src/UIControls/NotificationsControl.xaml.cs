using Melvoria.Utilities.SoftwareUpdateManager.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Melvoria.Utilities.SoftwareUpdateManager.UIControls
{
    /// <summary>
    /// Interaction logic for NotificationsControl.xaml
    /// </summary>
    internal partial class NotificationsControl : UserControl
    {
        /// <summary>
        /// Notification button event arguments
        /// </summary>
        public class NotificationActionClicked : EventArgs
        {
            /// <summary>
            /// The row's data item. It is null if the clicked element's DataContext is not an
            /// UpdateNotification.
            /// </summary>
            public UpdateNotification Notification;

            /// <summary>
            /// Constructor, supply the notification object
            /// </summary>
            /// <param name="un">Notification object</param>
            public NotificationActionClicked( UpdateNotification un)
            {
                Notification = un;
            }

            /// <summary>
            /// Set by a subscriber, but nothing shown here reads it after the event is raised.
            /// </summary>
            public bool Handled=false;

        }

        // Delegate type def for the button clicked event.
        public delegate void NotificationActionClickedEventHandler(object sender, NotificationActionClicked e);

        /// <summary>
        /// THE one and only button clicked event
        /// </summary>
        public event NotificationActionClickedEventHandler evNotificationActionClicked;

        NotificationControlViewModel VM=null;

        /// <summary>
        /// Constructor
        /// </summary>
        public NotificationsControl()
        {
            this.InitializeComponent();

            // The view model is the XAML resource keyed "ViewModel", which is also the grid's
            // DataContext, so changes to ProductName reach the bindings.
            VM = (NotificationControlViewModel)this.Resources["ViewModel"];
        }

        /// <summary>
        /// Name of the Melvoria product for which software updates will be searched.
        /// </summary>
        public string ProductName
        {
            get
            {
                if (VM != null)
                {
                    return VM.ProductName;
                }
                return string.Empty;
            }
            set
            {
                if (VM != null)
                {
                    VM.ProductName = value;
                }
            }
        }


        private void btnSelect_Click(object sender, RoutedEventArgs e)
        {
            if (evNotificationActionClicked != null)
            {
                // The button sits in a DataGrid row template, so its DataContext is that row's
                // item.
                var ID = ((sender as FrameworkElement).DataContext as UpdateNotification);

                evNotificationActionClicked(this, new NotificationActionClicked(ID));
            }
        }

        private void gvDevices_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }
    }
}
