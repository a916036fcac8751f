/*
 * Exposes the patient, appointment and visit uids of a visit.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IVisit
    {
        Guid PatientUid { get; }
        Guid AppointmentUid { get; }
        Guid VisitUid { get; }
    }
}
