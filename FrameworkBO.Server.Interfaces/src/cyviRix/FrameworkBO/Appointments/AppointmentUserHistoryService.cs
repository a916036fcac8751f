using System;
using cyviRix.FrameworkBO.Interfaces.Appointments;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Appointments
{
    /// <summary>Records who is in an appointment (a telehealth visit) and when they came and left (RelAppointmentUserHistory).</summary>
    public class AppointmentUserHistoryService : IAppointmentUserHistoryService
    {
        /// <summary>Notes the user entering the appointment now, and saves.</summary>
        public AppointmentUserHistoryResponse LogUserEntry(ObjectContext objectContext, Guid _appointmentId, Guid currentUserUid)
        {
            RelAppointmentUserHistory entry = new RelAppointmentUserHistoryFactory(objectContext).CreateObject();
            entry.AppointmentUid = _appointmentId;
            entry.UserUid = currentUserUid;
            entry.UserEntryDate = DateTime.Now;
            objectContext.SaveChanges();
            return new AppointmentUserHistoryResponse { AppointmentUid = _appointmentId, RelAppointmentUserHistoryUid = entry.RelAppointmentUserHistoryUid };
        }

        /// <summary>Notes the user leaving now, and saves; nothing when the entry is gone.</summary>
        public void LogUserExit(ObjectContext objectContext, Guid relAppointmentUserHistoryUid)
        {
            RelAppointmentUserHistory entry = new RelAppointmentUserHistoryFactory(objectContext).FindObject(relAppointmentUserHistoryUid);
            if (entry == null)
                return;
            entry.UserExitDate = DateTime.Now;
            objectContext.SaveChanges();
        }
    }
}
