/*
 * Every member takes the ObjectContext it works in and an IPrmCurrentUserSettingsRepository as an
 * explicit argument, so the caller supplies the user settings source on each call. Every member
 * returns its DTO inside a CommandResult.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>The appointment queue of the web clients: listing, status and room changes.</summary>
    public interface IAppointmentQueueService
    {
        /// <summary>The queue's appointments for the request, at most limitResult of them.</summary>
        CommandResult<AppointmentQueueDetailListDto> GetAppointments(ObjectContext objectContext, AppointmentQueueRequestDto request, int limitResult,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository);

        /// <summary>
        /// Reads a single queue entry from a VisitAppointmentChangedDto and returns one
        /// AppointmentQueueDetailDto rather than a list.
        /// </summary>
        CommandResult<AppointmentQueueDetailDto> GetAppointment(ObjectContext objectContext, VisitAppointmentChangedDto request,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository);

        /// <summary>
        /// Returns an AppointmentQueueDetailDto, the same type GetAppointment yields, so a caller
        /// can put the result in place of the row it already holds.
        /// </summary>
        CommandResult<AppointmentQueueDetailDto> UpdateAppointmentStatus(ObjectContext objectContext, AppointmentStatusUpdateRequest updateDto,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository);

        /// <summary>
        /// Like UpdateAppointmentStatus, it returns a single AppointmentQueueDetailDto rather than
        /// the whole list.
        /// </summary>
        CommandResult<AppointmentQueueDetailDto> UpdateRoom(ObjectContext objectContext, AppointmentRoomUpdateRequest updateDto,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository);
    }
}
