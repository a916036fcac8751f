/*
 * Declares the appointment queue store: reading a list of queue entries or a single entry, and
 * changing an entry's status or room. Every call returns its DTO wrapped in a CommandResult.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.AppointmentQueue
{
    public interface IAppointmentQueueRepository
    {
        CommandResult<AppointmentQueueDetailListDto> GetAppointments(AppointmentQueueRequestDto request);
        CommandResult<AppointmentQueueDetailDto> GetAppointment(VisitAppointmentChangedDto request);
        CommandResult<AppointmentQueueDetailDto> UpdateAppointmentStatus(AppointmentStatusUpdateRequest updateDto);
        CommandResult<AppointmentQueueDetailDto> UpdateRoom(AppointmentRoomUpdateRequest updateDto);
    }
}
