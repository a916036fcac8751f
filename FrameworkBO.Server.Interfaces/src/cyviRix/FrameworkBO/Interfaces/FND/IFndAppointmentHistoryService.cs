/*
 * One read of a patient's appointment history that takes a cancel filter flag, a time span given
 * as a Guid, and status ids.
 */
using System;
using AppService.Core.Models.FND.AppointmentHistory;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndAppointmentHistoryService
    {
        CommandResult<AppointmentHistoryDtos> GetAppontmentHistory(ObjectContext oc, Guid patientId, bool excludeCanceled, Guid timeSpan, AppointmentStatusIdsDto request);
    }
}
