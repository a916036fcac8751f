/*
 * Returns a list of FndObservationCustomUserDto for a filter id, within an ObjectContext, wrapped
 * in a CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.Observation;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND.Macros
{
    public interface IFndObservationCustomUserService
    {
        CommandResult<List<FndObservationCustomUserDto>> GetList(ObjectContext objectContext, Guid filterId);
    }
}
