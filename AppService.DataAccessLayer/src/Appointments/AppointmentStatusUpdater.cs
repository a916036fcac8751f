/*
 * Loads every appointment status row through the caller's object context, maps each one to an
 * AppointmentStatusDto through CommonMapper, and returns the list as a successful CommandResult;
 * the caller owns and disposes the context.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Repositories;
using AppService.DomainLayer.Common;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Appointments
{
    /// <summary>
    /// Reads the appointment statuses of the practice's list.
    /// </summary>
    public class AppointmentStatusUpdater : IAppointmentStatusUpdater
    {
        public CommandResult<List<AppointmentStatusDto>> GetAll(ObjectContext objectContext)
        {
            var statuses = new ListAppointmentStatusFactory(objectContext).FindAllObjects()
                .Select(status => CommonMapper.Map(status).Map<AppointmentStatusDto>())
                .ToList();
            // No filter or ordering is applied, so an empty table still yields success, with an
            // empty list.
            return CommandResult.Success(statuses);
        }
    }
}
