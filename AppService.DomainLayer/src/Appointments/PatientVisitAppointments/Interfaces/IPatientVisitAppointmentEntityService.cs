/*
 * Service contract for patient visit appointments: the generic domain entity service plus create
 * and update commands and a status change by appointment and status id. All three return a
 * CommandResult carrying the entity.
 */
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using System;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces
{
    public interface IPatientVisitAppointmentEntityService : IDomainEntityService<PatientVisitAppointmentEntity>
    {
        CommandResult<PatientVisitAppointmentEntity> CreateAppointment(CreatePatientVisitAppointmentCommand command);

        CommandResult<PatientVisitAppointmentEntity> UpdateAppointment(UpdatePatientVisitAppointmentCommand command);
        CommandResult<PatientVisitAppointmentEntity> ChangeAppointmentStatus(Guid apptId, Guid newStatusId);
    }
}
