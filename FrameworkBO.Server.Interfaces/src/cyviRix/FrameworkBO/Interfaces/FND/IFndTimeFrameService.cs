/*
 * Two ways to get a TimeFrameTypeDto from a TimeFrameInputDto: one with no patient, and one scoped
 * by patient and visit ids.
 */
using System;
using AppService.Core.Models.Common;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndTimeFrameService
    {
        CommandResult<TimeFrameTypeDto> NonPatientTimeFrame(ObjectContext objectContext, TimeFrameInputDto inDto);
        CommandResult<TimeFrameTypeDto> PatientTimeFrame(ObjectContext objectContext, Guid patientId, Guid visitId, TimeFrameInputDto inDto);
    }
}
