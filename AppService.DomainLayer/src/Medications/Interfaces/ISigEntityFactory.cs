/*
 * Produces SigEntity objects from a DrugValue, from a MedicationSIG business object, or from an
 * existing SigEntity through CloneNew; all three return the fully qualified Entities.SigEntity
 * type.
 */
using AppService.DomainLayer.Medications.Values;

namespace AppService.DomainLayer.Medications.Interfaces
{
    public interface ISigEntityFactory
    {
        AppService.DomainLayer.Medications.Entities.SigEntity New(DrugValue drug);

        AppService.DomainLayer.Medications.Entities.SigEntity FromMedicationSig(cyviRix.Prm.BusinessObject.MedicationSIG medicationSig);

        AppService.DomainLayer.Medications.Entities.SigEntity CloneNew(AppService.DomainLayer.Medications.Entities.SigEntity entity);
    }
}
