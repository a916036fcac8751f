using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>The patient's visits the note offers to open: the latest one, and those not yet completed.</summary>
    public class FndService : IFndService
    {
        public bool CheckForVisitsAttachedToAppointments(ObjectContext objectContext, Guid patientId, Guid appointmentId)
        {
            return appointmentId != Guid.Empty && new VisitFactory(objectContext).FindFirst("PatientUid = {0} AND AppointmentUid = {1}", patientId, appointmentId) != null;
        }

        /// <summary>The patient's latest visit; null when the patient has none.</summary>
        public Visit GetDefaultVisit(ObjectContext objectContext, Guid patientId)
        {
            return new VisitFactory(objectContext).Find("PatientUid = {0}", patientId).Cast<Visit>()
                .OrderByDescending(v => v.VisitDate.DateTime).ThenByDescending(v => v.LastModifiedDate).FirstOrDefault();
        }

        /// <summary>
        /// The patient's visits not completed and not copy-restricted, latest first, at most limit of them: within 24
        /// hours of dateTime when asked, and with an appointment given, those of that appointment or of none.
        /// </summary>
        public IEnumerable<Visit> GetRecentIncompleteVisits(ObjectContext objectContext, Guid patientId, List<Guid> copyRestrictedVisitUids, bool within24Hours, int limit, Guid? appointmentId, DateTime dateTime)
        {
            IEnumerable<Visit> visits = new VisitFactory(objectContext).Find("PatientUid = {0} AND IsCompleted = {1}", patientId, false).Cast<Visit>()
                .Where(v => copyRestrictedVisitUids == null || !copyRestrictedVisitUids.Contains(v.VisitUid));
            if (within24Hours)
                visits = visits.Where(v => Math.Abs((v.VisitDate.DateTime - dateTime).TotalHours) <= 24);
            if (appointmentId.HasValue && appointmentId.Value != Guid.Empty)
                visits = visits.Where(v => v.AppointmentUid == Guid.Empty || v.AppointmentUid == appointmentId.Value);
            return visits.OrderByDescending(v => v.VisitDate.DateTime).Take(limit).ToList();
        }
    }
}
