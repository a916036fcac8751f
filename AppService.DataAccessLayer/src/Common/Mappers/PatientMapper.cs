/*
 * Builds the two patient DTO shapes that appointments use. One is a group visit participant with
 * its main account and appointment status; the other is the PatientDto nested in
 * PatientVisitAppointmentDto, with gender and age. Both conversions are explicit interface
 * implementations, reached through ITypeMapper, and both return null for a null source.
 */
using static AppService.Core.Models.Appointments.GroupVisitAppointmentDto;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Core.Models.Appointments;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class PatientMapper : ITypeMapper<GroupVisitPatientValue, GroupVisitPatientDto>,
        ITypeMapper<PatientValue, AppService.Core.Models.Appointments.PatientVisitAppointmentDto.PatientDto>
    {
        GroupVisitPatientDto ITypeMapper<GroupVisitPatientValue, GroupVisitPatientDto>.Map(GroupVisitPatientValue source)
        {
            if (source == null)
                return null;

            // AccountId is filled from MainAccountId, and the appointment status is converted to
            // AppointmentStatusDto through the generic Map extension.
            return new GroupVisitPatientDto()
            {
                PatientId = source.PatientId,
                AccountId = source.MainAccountId,
                AppointmentStatus = source.AppointmentStatus.Map<AppointmentStatusDto>(),
                Name = source.Name,
                LastName = source.LastName,
                FirstName = source.FirstName
            };
        }

        /// <summary>
        /// PatientDto is written with its full namespace and enclosing type, which ties it to the
        /// one nested in PatientVisitAppointmentDto.
        /// </summary>
        AppService.Core.Models.Appointments.PatientVisitAppointmentDto.PatientDto ITypeMapper<PatientValue, AppService.Core.Models.Appointments.PatientVisitAppointmentDto.PatientDto>.Map(PatientValue source)
        {
            if (source == null)
                return null;

            return new AppService.Core.Models.Appointments.PatientVisitAppointmentDto.PatientDto()
            {
                Id = source.Id,
                Name = source.Name,
                Gender = source.Gender,
                Age = source.Age
            };
        }
    }
}
