using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment
    {
        /// <summary>True while the appointment being edited has not been saved yet.</summary>
        private bool IsNewAppointment
        {
            get { return _appointment != null && _appointment.IsCreated; }
        }

        /// <summary>
        /// A telehealth appointment needs a practice telehealth licence and a rendering provider
        /// licensed for telehealth. quiet suppresses the message (the caller shows a warning).
        /// </summary>
        private bool HasTelehealthLicense(bool quiet)
        {
            Provider provider = _appointment.ProviderUid == Guid.Empty ? null : _appointment.Provider;
            bool licensed = GetIsTelehealthLicensed() && provider != null && provider.IsLicensedForTelehealth;
            if (!licensed && !quiet)
                MessageBox.Show(this, TelehealthProviderNotLicensedWarning, "Telehealth");
            return licensed;
        }

        /// <summary>
        /// The patient's date of birth and ZIP code are required for a telehealth appointment.
        /// </summary>
        private bool HasRequiredConfigurationForTelehealthAppointment()
        {
            Person person = _appointment?.Patient?.Person;
            if (person == null)
                return false;
            return !person.IsDBNullValue("Birthdate") && person.Address1 != null && !string.IsNullOrWhiteSpace(person.Address1.Zip);
        }

        /// <summary>
        /// Resource appointments follow the appointment: created, moved or removed with it.
        /// </summary>
        private void SaveResourceAppointment()
        {
            UpdateResourceAppointment();
        }

        /// <summary>A resource appointment on every resource calendar picked.</summary>
        private void CreateResourceAppointment()
        {
            foreach (Guid racUid in _findTextResourceCalendar.SelectedGuids)
                CreateResourceAppointment(racUid, DataObject.Context);
        }

        /// <summary>
        /// A resource appointment on the calendar, linked to this appointment and filled from it
        /// the same way an existing one is updated.
        /// </summary>
        private void CreateResourceAppointment(Guid racUid, Neo.Core.ObjectContext objectContext)
        {
            Appointment resourceAppointment = new AppointmentFactory(objectContext).CreateObject();
            RelAppointmentResourceAppointment orara = new RelAppointmentResourceAppointmentFactory(objectContext).CreateObject();
            orara.AppointmentUid = _appointment.AppointmentUid;
            orara.ResourceAppointmentUid = resourceAppointment.AppointmentUid;
            UpdateResourceAppointment(racUid, orara);
        }

        /// <summary>
        /// What the resource calendar shows after the appointment's own reason: whose appointment
        /// it is and on which calendar, e.g. "Smith, John - Dr Jones".
        /// </summary>
        private string buildResourceAppointmentBaseReason()
        {
            string patient = _appointment.Patient?.Person != null ? _appointment.Patient.Person.FullName : string.Empty;
            string calendar = _appointment.Calendar != null ? _appointment.Calendar.Name : string.Empty;
            if (string.IsNullOrEmpty(patient))
                return calendar;
            return string.IsNullOrEmpty(calendar) ? patient : patient + " - " + calendar;
        }
    }
}
