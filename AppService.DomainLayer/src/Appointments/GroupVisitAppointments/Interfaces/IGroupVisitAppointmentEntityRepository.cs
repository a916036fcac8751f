/*
 * Group visit repository contract: the generic domain and shared appointment repositories plus one
 * lookup. The lookup turns a set of group visit patient commands into patient values, wrapped in a
 * CommandResult that can report success or failure.
 */
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using System.Collections.Generic;

namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Interfaces
{
    public interface IGroupVisitAppointmentEntityRepository : IDomainRepository<GroupVisitAppointmentEntity>, IAppointmentEntityRepository<GroupVisitAppointmentEntity>
    {
        CommandResult<IEnumerable<GroupVisitPatientValue>> GetGroupVisitPatientValues(IEnumerable<GroupVisitPatientCommand> requestedValues);
    }
}
