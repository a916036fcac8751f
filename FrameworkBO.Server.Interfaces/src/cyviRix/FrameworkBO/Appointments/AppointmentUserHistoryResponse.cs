/*
 * Returned by LogUserEntry; its RelAppointmentUserHistoryUid is what LogUserExit takes later.
 */
using System;

namespace cyviRix.FrameworkBO.Appointments
{
    public class AppointmentUserHistoryResponse
    {
        public Guid AppointmentUid { get; set; }
        public Guid RelAppointmentUserHistoryUid { get; set; }
    }
}
