/*
 * Blocking-event repository contract that only combines the generic domain repository with the
 * shared appointment repository interface and adds no members.
 */
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Interfaces
{
    public interface IBlockingEventAppointmentEntityRepository : IDomainRepository<BlockingEventAppointmentEntity>, IAppointmentEntityRepository<BlockingEventAppointmentEntity>
    {
    }
}
