/*
 * Loads a SigEntity by Guid, takes a MedicationSIG together with a SigEntity in UpdateFromEntity,
 * and resolves a DiscontinueReasonValue by Guid.
 */
using AppService.DomainLayer.Medications.Values;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Data access for sig.
    /// </summary>
    public interface ISigEntityRepository
    {
        AppService.DomainLayer.Medications.Entities.SigEntity Get(Guid id);

        void UpdateFromEntity(MedicationSIG medicationSig, AppService.DomainLayer.Medications.Entities.SigEntity sigEntity);

        DiscontinueReasonValue GetDiscontinueReason(Guid id);
    }
}
