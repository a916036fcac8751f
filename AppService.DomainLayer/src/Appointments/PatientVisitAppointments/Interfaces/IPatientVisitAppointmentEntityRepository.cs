/*
 * Patient visit repository contract: the generic domain and shared appointment repositories plus
 * three members. They change an appointment's status, list a patient's appointments over a time
 * range, and look up a single appointment by patient id for the portal.
 */
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Appointments.Common.Values;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces
{
    public interface IPatientVisitAppointmentEntityRepository : IDomainRepository<PatientVisitAppointmentEntity>, IAppointmentEntityRepository<PatientVisitAppointmentEntity>
    {
        /// <summary>
        /// Takes only ids and returns the entity itself, not a CommandResult.
        /// </summary>
        PatientVisitAppointmentEntity ChangeAppointmentStatus(Guid apptId, Guid newStatusId);

        IEnumerable<PatientVisitAppointmentEntity> GetAppointmentsFromPatientWithGroup(
            Guid patientId, DateTime startDateTime, DateTime endDateTime, int fetchLimit, String sortDirection);

        PatientVisitAppointmentEntity GetAppointmentEntityForPortal(Guid patientId);
    }
}
