/*
 * Declares ApplyCommand, which takes a SigEntity and a ModifyPrescriptionCommand and returns a
 * non-generic CommandResult that carries the outcome but no entity.
 */
using AppService.DomainLayer.Medications.Commands;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Commands;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Medications.Interfaces
{
    public interface ISigEntityService
    {
        CommandResult ApplyCommand(SigEntity entity, ModifyPrescriptionCommand command);
    }
}
