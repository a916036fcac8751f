using System;
using System.Linq;
using AppService.Core.Models.FND.RecentVisits;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// A patient's recent visits (ViewRPNVisit, newest first, mapped by VisitMapper): at most the count asked, within
    /// the timespan when one is given; the visit the note is open on is left out, struck out visits too.
    /// </summary>
    public class FndRecentVisitsService : IFndRecentVisitsService
    {
        public CommandResult<RecentVisitsDto> GetRecentVisits(ObjectContext context, Guid patientId, Guid visitId, int count, Guid? timeSpan)
        {
            DateTime start = DateTime.MinValue, end = DateTime.MaxValue;
            if (timeSpan.HasValue && timeSpan.Value != Guid.Empty)
            {
                ListTimespan listTimespan = new ListTimespanFactory(context).FindObject(timeSpan.Value);
                if (listTimespan == null)
                    return CommandResult.Failure<RecentVisitsDto>("The timespan does not exist.");
                var timespan = new TimespanCalculator(listTimespan.DataXml);
                start = timespan.StartDate ?? start;
                end = timespan.EndDate ?? end;
            }

            var visits = new ViewRPNVisitFactory(context).Find("PatientUid = {0}", patientId).Cast<ViewRPNVisit>()
                .Where(visit => visit.VisitUid != visitId && visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut)
                .Where(visit => visit.VisitDate >= start && visit.VisitDate <= end)
                .OrderByDescending(visit => (DateTime)visit.VisitDate)
                .Take(Math.Max(count, 0))
                .Select(visit => visit.Map<RecentVisitDto>())
                .ToList();
            return CommandResult.Success(new RecentVisitsDto { Visits = visits });
        }
    }
}
