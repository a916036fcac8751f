using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// The appointment queue tile of the desktop: a web pane that knows which tile instance it shows
    /// and whether it is the pane's primary control.
    /// </summary>
    public class ControlDesktopAppointmentQueue : ControlDesktopPrmWeb
    {
        public ControlDesktopAppointmentQueue(Form parentForm, string data, int refreshInterval)
            : base(parentForm, data, refreshInterval)
        {
        }

        public Guid TileInstanceId { get; private set; }

        public bool IsPrimaryControl { get; private set; }

        public void SetMobileAppointmentQueueOptions(Guid tileInstanceId, bool isPrimaryControl)
        {
            TileInstanceId = tileInstanceId;
            IsPrimaryControl = isPrimaryControl;
        }
    }
}
