/*
 * Contract for making event appointment entities, either new or from a stored Appointment record.
 */
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Appointments.EventAppointments.Interfaces
{
    public interface IEventAppointmentEntityFactory
    {
        EventAppointmentEntity New();

        EventAppointmentEntity FromAppointment(Appointment appt);
    }
}
