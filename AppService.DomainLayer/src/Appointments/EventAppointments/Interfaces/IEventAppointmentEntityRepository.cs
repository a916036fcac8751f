/*
 * Declares the event appointment repository by combining the generic domain repository with the
 * shared appointment repository contract; it adds no members.
 */
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.Appointments.EventAppointments.Interfaces
{
    public interface IEventAppointmentEntityRepository : IDomainRepository<EventAppointmentEntity>, IAppointmentEntityRepository<EventAppointmentEntity>
    {
    }
}
