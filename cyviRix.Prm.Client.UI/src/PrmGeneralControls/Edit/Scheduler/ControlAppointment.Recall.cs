using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment
    {
        /// <summary>
        /// Shows the resource calendars the appointment is also booked on (its resource
        /// appointments' calendars).
        /// </summary>
        private void LoadResourceCalendar()
        {
            var calendarUids = ResourceAppointmentList(DataObject.Context, _appointment.AppointmentUid)
                .Cast<RelAppointmentResourceAppointment>()
                .Where(r => !r.IsDeleted && r.ResourceAppointment != null)
                .Select(r => r.ResourceAppointment.CalendarUid)
                .Distinct()
                .ToArray();
            if (calendarUids.Length > 0)
                _findTextResourceCalendar.LoadData(calendarUids);
            _findTextResourceCalendar.Modified = false;
        }

        /// <summary>
        /// Binds the recalls picked to this appointment and releases those no longer picked; the
        /// counterpart of LoadPatientRecall.
        /// </summary>
        private void SavePatientRecall()
        {
            if (_appointment.PatientUid == Guid.Empty || !findPatientRecall.Modified)
                return;
            Guid[] picked = findPatientRecall.SelectedGuids ?? new Guid[0];
            var recalls = new PatientRecallFactory(DataObject.Context).Find("PatientUid={0}", _appointment.PatientUid);
            foreach (PatientRecall recall in recalls)
            {
                if (picked.Contains(recall.PatientRecallUid))
                    recall.AppointmentUid = _appointment.AppointmentUid;
                else if (recall.AppointmentUid == _appointment.AppointmentUid)
                    recall.SetProperty("AppointmentUid", null);
            }
        }

        /// <summary>
        /// Refreshes the provider's participation warning for the patient's payer (called again
        /// when the account changes).
        /// </summary>
        internal void SetNetworkStatusWarning()
        {
            if (_appointment != null)
                SetProviderNonParticipating();
        }
    }
}
