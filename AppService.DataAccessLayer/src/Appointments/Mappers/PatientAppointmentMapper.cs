/*
 * Maps a PatientVisitAppointmentEntity to the flatter PatientAppointmentDto, which holds the
 * patient only by id and shows the service site as VisitLocation. It is an explicit ITypeMapper
 * implementation and returns null for a null entity.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Appointments.Mappers
{
    public class PatientAppointmentMapper :
        ITypeMapper<PatientVisitAppointmentEntity, PatientAppointmentDto>
    {
        PatientAppointmentDto ITypeMapper<PatientVisitAppointmentEntity, PatientAppointmentDto>.Map(PatientVisitAppointmentEntity model)
        {
            if (model == null)
            {
                return null;
            }

            // MessageId is always Guid.Empty, since the entity has no message. model.Patient is
            // read directly, so an entity without a Patient throws NullReferenceException. The
            // other nested objects go through the Map extension.
            return new PatientAppointmentDto
            {
                AppointmentId = model.Id,
                MessageId = Guid.Empty,
                StartDateTime = model.StartDateTime,
                EndDateTime = model.EndDateTime,
                PatientId = model.Patient.Id,
                Provider = model.Provider.Map<ProviderDto>(),
                AppointmentType = model.AppointmentType.Map<AppointmentTypeDto>(),
                AppointmentStatus = model.AppointmentStatus.Map<AppointmentStatusDto>(),
                Calendar = model.Calendar.Map<CalendarDto>(),
                VisitLocation = model.ServiceSite.Map<ServiceSiteDto>(),
                IsVisitCompleted = model.IsCompleted,
                Reason = model.Reason,
                Notes = model.Notes,
                ScheduleType = model.ScheduleType
            };
        }
    }
}
