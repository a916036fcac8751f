/*
 * Extends the generic domain repository for patient recalls with deletion by id and Guid-keyed
 * lookups of the appointment, patient, provider, recall type and visit values a recall refers to.
 */
using AppService.DomainLayer.PatientRecalls.Entities;
using AppService.DomainLayer.PatientRecalls.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using System;

namespace AppService.DomainLayer.PatientRecalls.Interfaces
{
    public interface IPatientRecallEntityRepository : IDomainRepository<PatientRecallEntity>
    {
        CommandResult DeleteEntity(Guid patientRecallId);
        AppointmentValue GetAppointmentValue(Guid id);
        PatientValue GetPatientValue(Guid id);
        ProviderValue GetProviderValue(Guid id);
        RecallTypeValue GetRecallTypeValue(Guid id);
        RecallVisitValue GetVisitValue(Guid id);
    }
}
