/*
 * Returns the diagnosis entities for a sig Guid as a sequence. UpdateFromEntity takes a
 * RelMedicationDiagnosis together with an entity and returns nothing, so its effect shows only on
 * those objects.
 */
using AppService.DomainLayer.Medications.Entities;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Data access for working with sig diagnosis
    /// </summary>
    public interface ISigDiagnosisEntityRepository
    {
        IEnumerable<SigDiagnosisEntity> GetDiagnosesForSig(Guid sigId);

        void UpdateFromEntity(RelMedicationDiagnosis relMedicationDiagnosis, SigDiagnosisEntity entity);
    }
}
