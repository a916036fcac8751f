/*
 * Extends the domain repository contract for VisitInfoEntity with three lookups, each taking a
 * Guid and returning a related value: appointment, patient and clinical note type.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.DomainModels;
using System;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IVisitInfoEntityRepository : IDomainRepository<VisitInfoEntity>
    {
        AppointmentValue GetAppointment(Guid id);

        PatientValue GetPatient(Guid id);

        ClinicalNoteTypeValue GetClinicalNoteType(Guid id);
    }
}
