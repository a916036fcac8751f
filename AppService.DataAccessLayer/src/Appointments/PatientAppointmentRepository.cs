/*
 * Reads a patient's appointments through the visit appointment entity repository. It either counts
 * them for a portal notification or returns them mapped to PatientAppointmentDto. Both paths
 * settle a date range, a fetch limit capped at 500 and a sort direction, then pass the direction
 * on as the string "DESC" or "ASC". The list path repairs missing or inconsistent criteria by
 * writing into the caller's search object, so the caller sees the changed values afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.DashBoard;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Appointments
{
    public class PatientAppointmentRepository : IPatientAppointmentRepository
    {
        /// <summary>
        /// This is the default number of rows requested and the ceiling for any caller-supplied
        /// limit.
        /// </summary>
        private const int _fetchLimit = 500;
        private readonly IPatientVisitAppointmentEntityRepository _patientVisitAppointmentEntityRepository;

        public PatientAppointmentRepository(
             IPatientVisitAppointmentEntityRepository patientVisitAppointmentEntityRepository)
        
        {
            _patientVisitAppointmentEntityRepository = patientVisitAppointmentEntityRepository;
        }

        public PatientPortalNotificationDto GetAppointmentsNotification(Guid patientId)
        {
            // StartDate is today with the time of day dropped, so appointments earlier today still
            // count.
            var searchCriteria = new PatientAppointmentSearchDto
            {
                StartDate = DateTime.Now.Date,
                EndDate = DateTime.MaxValue,
                SortDirection = SortDirectionEnum.Desc, // Default sort direction
                FetchLimit = _fetchLimit
            };

            // The status filter applies to the rows returned under the 500-row fetch limit. The
            // notification count therefore never exceeds 500, even when more appointments fall in
            // range.
            var patientAppts = _patientVisitAppointmentEntityRepository.GetAppointmentsFromPatientWithGroup(patientId, searchCriteria.StartDate, searchCriteria.EndDate, searchCriteria.FetchLimit, searchCriteria.SortDirection == SortDirectionEnum.Desc ? "DESC" : "ASC")
                .Where(appt => appt.AppointmentStatus.Id != SystemGuid.CancelledAppointmentStatusUid
                        && appt.AppointmentStatus.Id != SystemGuid.CheckedInAppointmentStatusUid
                        && appt.AppointmentStatus.Id != SystemGuid.DischargedAppointmentStatusUid);

            // Count() enumerates the filtered sequence. The result holds only the count, not the
            // appointments.
            var result = new PatientPortalNotificationDto
            {
                Count = patientAppts.Count(),
                NotificationType = PatientPortalNotificationType.Appointments
            };

            return result;
        }

        /// <summary>
        /// The result is always Success here: an empty fetch gives an empty list, and exceptions
        /// from the entity repository propagate uncaught.
        /// </summary>
        public CommandResult<IEnumerable<PatientAppointmentDto>> GetAppointmentsFromPatientWithGroup(Guid patientId, PatientAppointmentSearchDto searchCriteria)
        {
            if (searchCriteria == null)
            {
                // With no criteria given, the query covers the widest range (1800 to
                // DateTime.MaxValue), newest first, up to 500 rows. "1/1/1800" reads the same
                // whether the current culture puts month or day first.
                searchCriteria = new PatientAppointmentSearchDto
                {
                    StartDate = DateTime.Parse("1/1/1800"),
                    EndDate = DateTime.MaxValue,
                    SortDirection = SortDirectionEnum.Desc, // Default sort direction
                    FetchLimit = _fetchLimit
                };
            }
            else
            {
                // A start later than the end resets both bounds to the full range rather than
                // swapping them. This check runs only when EndDate is set.
                if (searchCriteria.EndDate != DateTime.MinValue &&
                    DateTime.Compare(searchCriteria.StartDate, searchCriteria.EndDate) > 0)
                {
                    searchCriteria.StartDate = DateTime.Parse("1/1/1800");
                    searchCriteria.EndDate = DateTime.MaxValue;
                }

                // For example, a limit of 0, -5 or 1000 becomes 500, while 200 is kept.
                if (searchCriteria.FetchLimit <= 0 || searchCriteria.FetchLimit > _fetchLimit)
                {
                    searchCriteria.FetchLimit = _fetchLimit;
                }

                // This catches SortDirectionEnum values cast from integers outside the defined
                // members.
                if (searchCriteria.SortDirection != SortDirectionEnum.Desc &&
                    searchCriteria.SortDirection != SortDirectionEnum.Asc)
                {
                    searchCriteria.SortDirection = SortDirectionEnum.Desc;
                }

                // An unset StartDate (default(DateTime)) becomes the 1800 floor. The reversal
                // check skips an unset EndDate, which is made open-ended below.
                if (searchCriteria.StartDate == DateTime.MinValue)
                {
                    searchCriteria.StartDate = DateTime.Parse("1/1/1800");
                }

                if (searchCriteria.EndDate == DateTime.MinValue)
                {
                    searchCriteria.EndDate = DateTime.MaxValue;
                }
            }

            // The normalized criteria are passed as separate arguments, with the enum reduced to
            // the strings the entity repository expects.
            var patientAppts = _patientVisitAppointmentEntityRepository.GetAppointmentsFromPatientWithGroup(patientId, searchCriteria.StartDate, searchCriteria.EndDate, searchCriteria.FetchLimit, searchCriteria.SortDirection == SortDirectionEnum.Desc ? "DESC" : "ASC");

            var convertedAppointments = patientAppts
                .Select(apptEntity => apptEntity.Map<PatientAppointmentDto>())
                .ToList();

            // The cast makes the success result's type IEnumerable<PatientAppointmentDto> instead
            // of List, matching the declared return type.
            return CommandResult.Success((IEnumerable<PatientAppointmentDto>)convertedAppointments);
        }

    }
    
}
