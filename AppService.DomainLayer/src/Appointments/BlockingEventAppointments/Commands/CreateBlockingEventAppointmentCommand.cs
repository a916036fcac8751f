/*
 * Create command that adds nothing to the shared blocking-event fields.
 */
namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Commands
{
    public class CreateBlockingEventAppointmentCommand : BlockingEventAppointmentCommand
    {
    }
}
