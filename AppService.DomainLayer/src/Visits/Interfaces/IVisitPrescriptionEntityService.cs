/*
 * Applies a ModifyPrescriptionCommand to a visit prescription entity, given the patient as a value
 * object, and reports the outcome as a plain CommandResult.
 */
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Visits.Interfaces
{
    public interface IVisitPrescriptionEntityService
    {
        CommandResult ApplyCommand(VisitPrescriptionEntity entity, PatientValue patient, ModifyPrescriptionCommand command);
    }
}
