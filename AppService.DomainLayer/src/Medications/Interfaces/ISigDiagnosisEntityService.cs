/*
 * Declares ApplyCommand, which takes a SigDiagnosisEntity and a PrescriptionDiagnosisCommand and
 * returns void, so unlike ISigEntityService it gives callers no CommandResult to check.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.Lists.Interfaces;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Commands;

namespace AppService.DomainLayer.Medications.Interfaces
{
    public interface ISigDiagnosisEntityService
    {
        void ApplyCommand(SigDiagnosisEntity entity, PrescriptionDiagnosisCommand command);
    }
}
