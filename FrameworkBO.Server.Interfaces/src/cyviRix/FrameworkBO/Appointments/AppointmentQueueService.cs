/*
 * Serves the appointment queue screen from the caller's Neo object context. GetAppointments
 * queries by date range and optional calendars, then filters, sorts and limits in memory and maps
 * each appointment to a flat DTO. GetAppointment looks one appointment up by id and returns the
 * same mapping. The two update calls each change one field, save at once and return the fresh
 * mapping. When the appointment, status or room is missing they answer with a failure message
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;

namespace cyviRix.FrameworkBO.Appointments
{
    /// <summary>
    /// The appointment queue: the appointments of the calendars in the days asked for whose status shows on the queue
    /// (an appointment without a status does), in start order, and the changes of their status and room.
    /// </summary>
    public class AppointmentQueueService : IAppointmentQueueService
    {
        /// <summary>The queue from StartDate up to EndDate; limitResult -1 lets every appointment through.</summary>
        public CommandResult<AppointmentQueueDetailListDto> GetAppointments(ObjectContext objectContext, AppointmentQueueRequestDto request, int limitResult,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository)
        {
            // Both bounds are required, and the range is half-open, so an appointment starting
            // exactly at EndDate is left out.
            if (request?.StartDate == null || request.EndDate == null)
            {
                return CommandResult.Failure<AppointmentQueueDetailListDto>("The queue needs the days it is asked for.");
            }

            var appointments = new AppointmentFactory(objectContext);
            // Without CalendarIds every calendar is searched; with them there is one query per
            // distinct calendar, so an empty list yields an empty queue rather than all calendars.
            var found = request.CalendarIds == null
                ? appointments.Find("StartDateTime >= {0} AND StartDateTime < {1}", request.StartDate.Value, request.EndDate.Value).ToList()
                : request.CalendarIds.Distinct().SelectMany(calendarUid =>
                    appointments.Find("CalendarUid = {0} AND StartDateTime >= {1} AND StartDateTime < {2}", calendarUid, request.StartDate.Value, request.EndDate.Value)).ToList();
            // The status filter and the sort run in memory after the fetch; ties on start time are
            // broken by patient name, and a missing name sorts first.
            var queue = found.Where(a => a.AppointmentStatus == null || a.AppointmentStatus.ShowOnAppointmentQueue)
                .OrderBy(a => a.StartDateTime).ThenBy(a => a.Patient?.Person?.FullName).ToList();

            // IsLimited tells the client rows were cut: limitResult 50 with 73 matches returns the
            // first 50 and IsLimited true, 0 returns none and flags any match, and any negative
            // value returns all with IsLimited false.
            var result = new AppointmentQueueDetailListDto { IsLimited = limitResult >= 0 && queue.Count > limitResult };
            // The limit is taken after sorting, so the earliest appointments are the ones kept.
            result.Appointments.AddRange((limitResult >= 0 ? queue.Take(limitResult) : queue).Select(Map));
            return CommandResult.Success(result);
        }

        public CommandResult<AppointmentQueueDetailDto> GetAppointment(ObjectContext objectContext, VisitAppointmentChangedDto request,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository)
        {
            var appointment = Find(objectContext, request?.AppointmentId ?? Guid.Empty);
            return appointment == null
                ? CommandResult.Failure<AppointmentQueueDetailDto>($"No appointment {request?.AppointmentId}")
                : CommandResult.Success(Map(appointment));
        }

        public CommandResult<AppointmentQueueDetailDto> UpdateAppointmentStatus(ObjectContext objectContext, AppointmentStatusUpdateRequest updateDto,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository)
        {
            var appointment = Find(objectContext, updateDto?.AppointmentId ?? Guid.Empty);
            if (appointment == null)
            {
                return CommandResult.Failure<AppointmentQueueDetailDto>($"No appointment {updateDto?.AppointmentId}");
            }

            // updateDto cannot be null here, since Find already answered not found for a null
            // request.
            var status = new ListAppointmentStatusFactory(objectContext).FindObject(updateDto.AppointmentStatusId);
            // An inactive status is refused just like a missing one.
            if (status == null || status.Inactive)
            {
                return CommandResult.Failure<AppointmentQueueDetailDto>($"No active appointment status {updateDto.AppointmentStatusId}");
            }

            appointment.AppointmentStatusUid = status.AppointmentStatusUid;
            // Saves at once, unlike InviteToCallService, which leaves saving to its caller.
            objectContext.SaveChanges();
            return CommandResult.Success(Map(appointment));
        }

        /// <summary>Takes the patient to the room (occupying it), or out of any room when none is given.</summary>
        public CommandResult<AppointmentQueueDetailDto> UpdateRoom(ObjectContext objectContext, AppointmentRoomUpdateRequest updateDto,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository)
        {
            var appointment = Find(objectContext, updateDto?.AppointmentId ?? Guid.Empty);
            if (appointment == null)
            {
                return CommandResult.Failure<AppointmentQueueDetailDto>($"No appointment {updateDto?.AppointmentId}");
            }

            // A given RoomId must name an active room; no RoomId means the patient leaves the
            // room.
            var room = updateDto.RoomId.HasValue ? new ListRoomFactory(objectContext).FindObject(updateDto.RoomId.Value) : null;
            if (updateDto.RoomId.HasValue && (room == null || room.Inactive))
            {
                return CommandResult.Failure<AppointmentQueueDetailDto>($"No active room {updateDto.RoomId}");
            }

            // Leaving stores Guid.Empty and NotOccupied, and Map turns the empty RoomUid back into
            // a null RoomId.
            appointment.RoomUid = room?.RoomUid ?? Guid.Empty;
            appointment.RoomOccupancyStatus = room == null ? AppointmentBase.RoomOccupancyStatuss.NotOccupied : AppointmentBase.RoomOccupancyStatuss.Occupied;
            objectContext.SaveChanges();
            return CommandResult.Success(Map(appointment));
        }

        private static Appointment Find(ObjectContext objectContext, Guid appointmentUid)
        {
            // An empty id counts as not found without a query, which also covers a null request.
            return appointmentUid == Guid.Empty ? null : new AppointmentFactory(objectContext).FindObject(appointmentUid);
        }

        private static AppointmentQueueDetailDto Map(Appointment appointment)
        {
            // Patient, person, gender, phone, calendar and the other related objects may be
            // missing; their lookups are null-guarded and give null fields.
            Person person = appointment.Patient?.Person;
            // GenderInitial is the gender name's first letter upper-cased, so "female" gives "F";
            // VisitId is the first visit linked to the appointment, or null when there is none.
            return new AppointmentQueueDetailDto
            {
                AppointmentId = appointment.AppointmentUid,
                PatientId = Id(appointment.PatientUid),
                PatientName = person?.FullName,
                DateOfBirth = person != null && person.Birthdate.HasValue ? person.Birthdate.DateTime : (DateTime?)null,
                GenderInitial = string.IsNullOrEmpty(person?.Gender?.Name) ? null : person.Gender.Name.Substring(0, 1).ToUpperInvariant(),
                PhoneNumber = appointment.Phone?.PhoneNumber,
                CalendarId = Id(appointment.CalendarUid),
                CalendarName = appointment.Calendar?.Name,
                ProviderId = Id(appointment.ProviderUid),
                ProviderName = appointment.Provider?.Person?.FullName,
                AppointmentTypeId = Id(appointment.AppointmentTypeUid),
                AppointmentTypeName = appointment.AppointmentType?.Name,
                AppointmentStatusId = Id(appointment.AppointmentStatusUid),
                AppointmentStatusName = appointment.AppointmentStatus?.Name,
                ScheduledDateTime = appointment.StartDateTime,
                EndDateTime = appointment.EndDateTime,
                CheckedInDateTime = appointment.CheckinDateTimeNull,
                DischargedDateTime = appointment.DischargeDateTimeNull,
                RoomId = Id(appointment.RoomUid),
                RoomName = appointment.Room?.Name,
                RoomOccupancyStatus = (short)appointment.RoomOccupancyStatus,
                Reason = appointment.Reason,
                VisitId = appointment.VisitAppointment.Cast<Visit>().Select(v => (Guid?)v.VisitUid).FirstOrDefault()
            };
        }

        private static Guid? Id(Guid uid)
        {
            // Guid.Empty is the unset value, so ids that are not set reach the DTO as null.
            return uid == Guid.Empty ? (Guid?)null : uid;
        }
    }
}
