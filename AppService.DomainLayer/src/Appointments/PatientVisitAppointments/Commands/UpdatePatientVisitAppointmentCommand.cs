/*
 * Update input: the shared appointment fields plus the Id of the stored appointment to load and
 * change.
 */
using System;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands
{
    public class UpdatePatientVisitAppointmentCommand : PatientVisitAppointmentCommand
    {
        public Guid Id { get; set; }
    }
}
