/*
 * Generic domain repository for patient medications plus UpdateFromEntity, which takes a
 * RelPatientMedication and a PatientMedicationEntity and returns nothing.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IPatientMedicationEntityRepository: IDomainRepository<PatientMedicationEntity>
    {
        void UpdateFromEntity(RelPatientMedication medication, PatientMedicationEntity entity);
    }
}
