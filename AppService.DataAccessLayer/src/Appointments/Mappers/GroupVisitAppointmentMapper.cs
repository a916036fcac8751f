/*
 * Maps a GroupVisitAppointmentEntity to the GroupVisitAppointmentDto returned to callers. Each
 * nested domain object (status, type, calendar, phone, provider, site, financial center) goes
 * through the Map extension to its DTO. The patient collection is converted one element at a time.
 * The method is an explicit ITypeMapper implementation and returns null for a null entity.
 */
using System.Linq;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Appointments.Mappers
{
    public class GroupVisitAppointmentMapper :
        ITypeMapper<GroupVisitAppointmentEntity, GroupVisitAppointmentDto>
    {
        GroupVisitAppointmentDto ITypeMapper<GroupVisitAppointmentEntity, GroupVisitAppointmentDto>.Map(GroupVisitAppointmentEntity model)
        {
            if (model == null)
                return null;

            // A null Patients collection makes Select throw ArgumentNullException. IsInvalid turns
            // an unknown rule-violation state (null) into false.
            return new GroupVisitAppointmentDto
            {
                AppointmentStatus = model.AppointmentStatus.Map<AppointmentStatusDto>(),
                AppointmentType = model.AppointmentType.Map<AppointmentTypeDto>(),
                Calendar = model.Calendar.Map<CalendarDto>(),
                EndDate = model.EndDateTime,
                Id = model.Id,
                Notes = model.Notes,
                PhoneNumber = model.PhoneNumber.Map<PhoneNumberDto>(),
                Provider = model.Provider.Map<ProviderDto>(),
                Reason = model.Reason,
                IsVisitCompleted = model.IsCompleted,
                ServiceSite = model.ServiceSite.Map<ServiceSiteDto>(),
                FinancialCenter = model.FinancialCenter.Map<FinancialCenterDto>(),
                Patients = model.Patients.Select(x =>
                    {
                        // Each group member is mapped separately to the nested
                        // GroupVisitPatientDto. ToList materializes the list so the DTO does not
                        // hold a deferred query over the entity.
                        var patient = x.Map<GroupVisitAppointmentDto.GroupVisitPatientDto>();
                        return patient;
                    })
                    .ToList(),
                StartDate = model.StartDateTime,
                ScheduleType = model.ScheduleType,
                IsInvalid = model.HasInitialRuleViolations ?? false
            };
        }
    }
}
