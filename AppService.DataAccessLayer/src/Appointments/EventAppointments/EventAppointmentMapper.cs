/*
 * Turns an event appointment entity into its DTO. Most values are copied directly, and nested
 * values such as the status, calendar, phone and financial center are converted with the Map
 * extension into their own DTOs. The entity's rule-violation flag becomes the DTO's IsInvalid
 * value.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Appointments.EventAppointments
{
    /// <summary>
    /// Class responsible for mapping the entity to a dto.
    /// </summary>
    public class EventAppointmentMapper : ITypeMapper<EventAppointmentEntity, EventAppointmentDto>
    {
        /// <summary>
        /// Explicit interface implementation, so it is reached only through ITypeMapper, for
        /// example by the Map extension used elsewhere.
        /// </summary>
        EventAppointmentDto ITypeMapper<EventAppointmentEntity, EventAppointmentDto>.Map(EventAppointmentEntity model)
        {
            // A null entity gives a null DTO instead of an exception.
            if (model == null)
            {
                return null;
            }

            // A null HasInitialRuleViolations reads as false through GetValueOrDefault, so
            // IsInvalid is true only when the entity explicitly reports violations.
            return new EventAppointmentDto
            {

                AppointmentStatus = model.AppointmentStatus.Map<AppointmentStatusDto>(),
                Calendar = model.Calendar.Map<CalendarDto>(),
                EndDate = model.EndDateTime,
                Id = model.Id,
                Notes = model.Notes,
                PhoneNumber = model.PhoneNumber.Map<PhoneNumberDto>(),
                Reason = model.Reason,
                StartDate = model.StartDateTime,
                ScheduleType = model.ScheduleType,
                FinancialCenter = model.FinancialCenter.Map<FinancialCenterDto>(),
                IsInvalid = model.HasInitialRuleViolations.GetValueOrDefault()
            };
        }

    }
}
