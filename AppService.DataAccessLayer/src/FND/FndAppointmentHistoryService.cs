/*
 * Builds a patient's appointment history by loading all of the patient's appointments and then
 * filtering, sorting and mapping them in memory. When a timespan id is given it is resolved to
 * start and end dates first, and a timespan that can't be found fails the call before any
 * appointments are read.
 */
using System;
using System.Linq;
using AppService.Core.Models.FND.AppointmentHistory;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// A patient's appointments (newest first, mapped by AppointmentHistoryMapper): within the timespan when one is
    /// given (a ListTimespan), of the statuses asked for when any are, the cancelled ones left out when asked.
    /// </summary>
    public class FndAppointmentHistoryService : IFndAppointmentHistoryService
    {
        public CommandResult<AppointmentHistoryDtos> GetAppontmentHistory(ObjectContext oc, Guid patientId, bool excludeCanceled, Guid timeSpan, AppointmentStatusIdsDto request)
        {
            // The bounds start fully open, so with no timespan, or a calculator that yields
            // neither date, every appointment passes the date filter.
            DateTime start = DateTime.MinValue, end = DateTime.MaxValue;
            // Guid.Empty means no timespan was chosen.
            if (timeSpan != Guid.Empty)
            {
                ListTimespan listTimespan = new ListTimespanFactory(oc).FindObject(timeSpan);
                if (listTimespan == null)
                    return CommandResult.Failure<AppointmentHistoryDtos>("The timespan does not exist.");
                var calculator = new TimespanCalculator(listTimespan.DataXml);
                // Each bound falls back on its own: a timespan with only a start date keeps end at
                // DateTime.MaxValue.
                start = calculator.StartDate ?? start;
                end = calculator.EndDate ?? end;
            }

            // A null request or null id list becomes an empty list, which the status filter below
            // treats as any status.
            var statuses = request?.AppointmentStatusIds ?? new System.Collections.Generic.List<Guid>();
            // Both date bounds are inclusive. With excludeCanceled false the cancelled check
            // always passes; an empty status list lets every status through, otherwise only listed
            // ones.
            var appointments = new AppointmentFactory(oc).Find("PatientUid = {0}", patientId).Cast<Appointment>()
                .Where(appointment => appointment.StartDateTime >= start && appointment.StartDateTime <= end)
                .Where(appointment => !excludeCanceled || appointment.AppointmentStatusUid != SystemGuid.CancelledAppointmentStatusUid)
                .Where(appointment => statuses.Count == 0 || statuses.Contains(appointment.AppointmentStatusUid))
                .OrderByDescending(appointment => appointment.StartDateTime)
                .Select(appointment => appointment.Map<AppointmentHistoryDto>())
                .ToList();
            return CommandResult.Success(new AppointmentHistoryDtos { Appointments = appointments });
        }
    }
}
