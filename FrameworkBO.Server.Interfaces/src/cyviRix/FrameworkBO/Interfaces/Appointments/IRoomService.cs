/*
 * Declares a lookup that returns the rooms matching a request, within a caller-supplied object
 * context, wrapped in a command result.
 */
using System.Collections.Generic;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Appointments
{
    public interface IRoomService
    {
        CommandResult<List<RoomDto>> GetAll(ObjectContext objectContext, RoomRequestDto request);
    }
}
