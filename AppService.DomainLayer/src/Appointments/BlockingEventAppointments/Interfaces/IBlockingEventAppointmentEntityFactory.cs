/*
 * Contract for the factory that makes blocking-event entities, either new or from a stored
 * Appointment record.
 */
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Interfaces
{
    public interface IBlockingEventAppointmentEntityFactory
    {
        BlockingEventAppointmentEntity New();

        BlockingEventAppointmentEntity FromAppointment(Appointment appt);
    }
}
