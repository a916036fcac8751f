/*
 * Converts a blocking event appointment entity into its DTO. A null entity gives null. Nested
 * values are converted through the Map extension, and scalar fields are copied directly.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Appointments.BlockingEventAppointments
{
    public class BlockingEventAppointmentMapper : ITypeMapper<BlockingEventAppointmentEntity, BlockingEventAppointmentDto>
    {
        /// <summary>
        /// This method is implemented explicitly, so it can be called only through the ITypeMapper
        /// interface.
        /// </summary>
        BlockingEventAppointmentDto ITypeMapper<BlockingEventAppointmentEntity, BlockingEventAppointmentDto>.Map(BlockingEventAppointmentEntity model)
        {
            if (model == null)
            {
                return null;
            }

            // The entity's StartDateTime and EndDateTime feed the DTO's StartDate and EndDate.
            // IsInvalid comes from HasInitialRuleViolations, so an unset value becomes false.
            var result = new BlockingEventAppointmentDto
            {
                AppointmentStatus = model.AppointmentStatus.Map<AppointmentStatusDto>(),
                AppointmentType = model.AppointmentType.Map<AppointmentTypeDto>(),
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

            return result;
        }
    }
}
