/*
 * Creates SigDiagnosisEntity objects from a sig Guid, from a RelMedicationDiagnosis, or, through
 * CloneNew, from an existing entity paired with a new sig Guid.
 */
using AppService.DomainLayer.Medications.Entities;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Medications.Interfaces
{
    public interface ISigDiagnosisEntityFactory
    {
        SigDiagnosisEntity New(Guid sigId);

        SigDiagnosisEntity FromRelMedicationDiagnosis(RelMedicationDiagnosis source);

        SigDiagnosisEntity CloneNew(Guid newSigId, SigDiagnosisEntity entity);
    }
}
