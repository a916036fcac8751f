/*
 * Create command for group visits that adds nothing to the shared base.
 */
namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands
{
    public class CreateGroupVisitAppointmentCommand : GroupVisitAppointmentCommand
    {
    }
}
