/*
 * Builds PatientMedicationEntity instances, either empty through New or from a
 * RelPatientMedication through FromRelPatientMedication.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Patients.Entities;
using Neo.Core;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IPatientMedicationEntityFactory
    {
        PatientMedicationEntity New();

        PatientMedicationEntity FromRelPatientMedication(RelPatientMedication relPatientMedication);
    }
}
