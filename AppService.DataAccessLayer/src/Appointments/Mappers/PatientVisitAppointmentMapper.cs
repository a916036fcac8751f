/*
 * Maps a PatientVisitAppointmentEntity to the detailed PatientVisitAppointmentDto. Each nested
 * object, including the single patient and the account, goes through the Map extension to its DTO.
 * The AccountDto alias fixes which AccountDto type is meant. The method is an explicit ITypeMapper
 * implementation and returns null for a null entity.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AccountDto = AppService.Core.Models.Common.AccountDto;

namespace AppService.DataAccessLayer.Appointments.Mappers
{
    public class PatientVisitAppointmentMapper :
        ITypeMapper<PatientVisitAppointmentEntity, PatientVisitAppointmentDto>
    {
        PatientVisitAppointmentDto ITypeMapper<PatientVisitAppointmentEntity, PatientVisitAppointmentDto>.Map(PatientVisitAppointmentEntity model)
        {
            if (model == null)
                return null;

            // This has the same shape as the group-visit mapping, but with one nested PatientDto
            // in place of a patient list, plus an Account. IsInvalid turns a null rule-violation
            // state into false.
            return new PatientVisitAppointmentDto
            {
                AppointmentStatus = model.AppointmentStatus.Map<AppointmentStatusDto>(),
                AppointmentType = model.AppointmentType.Map<AppointmentTypeDto>(),
                Calendar = model.Calendar.Map<CalendarDto>(),
                EndDate = model.EndDateTime,
                Id = model.Id,
                Notes = model.Notes,
                Patient = model.Patient.Map<PatientVisitAppointmentDto.PatientDto>(),
                PhoneNumber = model.PhoneNumber.Map<PhoneNumberDto>(),
                Provider = model.Provider.Map<ProviderDto>(),
                IsVisitCompleted = model.IsCompleted,
                Reason = model.Reason,
                ServiceSite = model.ServiceSite.Map<ServiceSiteDto>(),
                FinancialCenter = model.FinancialCenter.Map<FinancialCenterDto>(),
                StartDate = model.StartDateTime,
                ScheduleType = model.ScheduleType,
                Account = model.Account.Map<AccountDto>(),
                IsInvalid = model.HasInitialRuleViolations ?? false
            };
        }
    }
}
