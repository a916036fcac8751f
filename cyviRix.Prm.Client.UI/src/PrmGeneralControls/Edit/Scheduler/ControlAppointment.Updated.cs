using System;
using System.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment
    {
        // The patient the appointment had when the handler was attached or last reported.
        private Guid _patientUidSeen;

        /// <summary>
        /// Column changes of the appointment being edited (hooked by AttachAppointmentUpdateHandler).
        /// When the appointment gets another patient, PatientChanged is raised once, on the UI
        /// thread; setting the same patient again reports nothing. Status and slider values are
        /// reported by their own controls' handlers, not here.
        /// </summary>
        private void _appointment_Updated(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName != "PatientUid" || _appointment == null)
                return;

            if (InvokeRequired)
            {
                Invoke(new Action<object, DataColumnChangeEventArgs>(_appointment_Updated), sender, e);
                return;
            }

            Guid patientUid = _appointment.PatientUid;
            if (patientUid == _patientUidSeen)
                return;

            _patientUidSeen = patientUid;
            OnPatientChanged();
        }
    }
}
