/*
 * Declares how a user's entry into an appointment is logged, and how the exit for a given history
 * record is logged, both within a caller-supplied object context.
 */
using System;
using Neo.Core;
using cyviRix.FrameworkBO.Appointments;

namespace cyviRix.FrameworkBO.Interfaces.Appointments
{
    public interface IAppointmentUserHistoryService
    {
        AppointmentUserHistoryResponse LogUserEntry(ObjectContext objectContext, Guid _appointmentId, Guid currentUserUid);
        void LogUserExit(ObjectContext objectContext, Guid relAppointmentUserHistoryUid);
    }
}
