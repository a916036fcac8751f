/*
 * Reads recent visits for a patient and visit, limited by an int count, with an optional Guid
 * timeSpan.
 */
using System;
using AppService.Core.Models.FND.RecentVisits;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndRecentVisitsService
    {
        CommandResult<RecentVisitsDto> GetRecentVisits(ObjectContext context, Guid patientId, Guid visitId, int count, Guid? timeSpan);
    }
}
