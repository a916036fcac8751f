/*
 * Gives the EDD base class the Appointment table, its feature switch, and the profile and filter
 * of an appointment-queue request; the base class decides whether the client must re-read its
 * data.
 */
using System;
using System.Linq;
using AppService.Core.Models.AppointmentQueue;
using AppService.Core.Models.EventDrivenData;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;

namespace AppService.DataAccessLayer.EventDrivenData
{
    /// <summary>The appointment queue follows the Appointment table, for the calendars and days the client asks for.</summary>
    public class AppointmentQueueDataChangeChecker : EDDDataChangeChecker<AppointmentQueueRequestDto>
    {
        public AppointmentQueueDataChangeChecker(IEDDService eddService) : base(eddService)
        {
        }

        protected override string TableName => "Appointment";

        protected override TableModelTypes FeatureModelType => TableModelTypes.Appointment;

        /// <summary>
        /// A null request has no profile, so the base class reports data to read.
        /// </summary>
        protected override Guid? GetProfileId(AppointmentQueueRequestDto request) => request?.ProfileId;

        protected override string GetFilter(AppointmentQueueRequestDto request)
        {
            // Sorting makes one calendar set give one filter in any order (B,A and A,B both give
            // "A,B"); no calendars gives "*". A changed filter forces a full read.
            var calendars = request.CalendarIds == null ? "*" : string.Join(",", request.CalendarIds.OrderBy(id => id));
            return $"{calendars};{request.StartDate:yyyy-MM-dd};{request.EndDate:yyyy-MM-dd};{request.FetchAll}";
        }
    }
}
