/*
 * Create input carrying exactly the shared patient-visit appointment command fields.
 */
namespace AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands
{
    public class CreatePatientVisitAppointmentCommand : PatientVisitAppointmentCommand
    {
    }
}
