/*
 * Reads one ObservationValueDto by a Guid, wrapped in a CommandResult.
 */
using System;
using AppService.Core.Models.LabResults;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndObservationValueService
    {
        CommandResult<ObservationValueDto> GetObservationValue(ObjectContext context, Guid value);
    }
}
