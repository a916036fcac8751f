using System;
using cyviRix.Prm.Client.UI.Scheduler;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment
    {
        /// <summary>Raised when another patient is picked for the appointment.</summary>
        public event EventHandler PatientChanged;

        /// <summary>Raised when the appointment's status changes.</summary>
        public event EventHandler AppointmentStatusChanged;

        /// <summary>Raised when a value the appointment slider shows changes.</summary>
        public event EventHandler SliderAttributeChanged;

        protected virtual void OnPatientChanged()
        {
            PatientChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnAppointmentStatusChanged()
        {
            AppointmentStatusChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnSliderAttributeChanged()
        {
            SliderAttributeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the free-slot search for this appointment. A caller that knows the search (the
        /// appointment editor's own find buttons) passes it in FindAppointmentEventArgs; the plain
        /// button searches exactly, with no range.
        /// </summary>
        internal void _buttonFindApptSlot_Click(object sender, EventArgs e)
        {
            var args = e as FindAppointmentEventArgs;
            FindAppointmentSlot(DataObject, args != null && args.IsApproxSearch, args != null ? args.ApptFindValue : 0, args != null ? args.ApptFindTimeFrame : string.Empty);
        }
    }
}
