/*
 * Gives appointment entities one query: whether overbooking is allowed.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Entities;

namespace AppService.DomainLayer.Appointments.Common.Interfaces
{
    public interface IAppointmentFacade
    {
        bool IsAllowedOverbook();
    }
}
