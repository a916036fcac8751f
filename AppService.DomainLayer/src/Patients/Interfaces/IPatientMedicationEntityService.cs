/*
 * Adds a visit prescription to a patient, given the patient, visit and prescription entities, and
 * reports the outcome as a CommandResult.
 */
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Visits.Entities;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IPatientMedicationEntityService
    {
        CommandResult AddPrescriptionToPatient(PatientEntity patient, VisitEntity visit, VisitPrescriptionEntity prescription);
    }
}
