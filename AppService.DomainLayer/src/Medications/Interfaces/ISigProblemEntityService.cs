/*
 * Declares ApplyCommand, which takes a SigProblemEntity and a PrescriptionProblemCommand and
 * returns void, so unlike ISigEntityService it gives callers no CommandResult.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.Lists.Interfaces;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Commands;

namespace AppService.DomainLayer.Medications.Interfaces
{
    public interface ISigProblemEntityService
    {
        void ApplyCommand(SigProblemEntity entity, PrescriptionProblemCommand command);
    }
}
