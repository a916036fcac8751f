/*
 * Takes a slot search request and returns the open appointment slots in a command result, which
 * can report failure instead.
 */
using System.Collections.Generic;
using AppService.Core.Models.Calendars;
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IFindAppointmentSlotsService
    {
        CommandResult<IEnumerable<AppointmentOpenSlotDto>> FindAppointmentSlots(IcSearchAppointmentSlotsRequestDto request);
    }
}
