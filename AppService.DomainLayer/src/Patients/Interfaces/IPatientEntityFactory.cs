/*
 * Builds PatientEntity instances, either empty or from a Patient business object plus its related
 * data. FromPatient takes histories, medications, problems and diagnoses as ready entity
 * collections, while accounts, contacts, pharmacies and the primary insurance arrive as Lazy
 * values, so the work behind each one runs only when its Value is first read, and not at all if it
 * is never read.
 */
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IPatientEntityFactory
    {
        PatientEntity New();

        PatientEntity FromPatient(Patient patient,
                                  DomainEntityCollection<PatientHistoryEntity> histories,
                                  DomainEntityCollection<PatientMedicationEntity> medications,
                                  DomainEntityCollection<PatientProblemEntity> problems,
                                  DomainEntityCollection<PatientDiagnosisEntity> diagnoses,
                                  Lazy<IEnumerable<PatientAccountValue>> accounts,
                                  Lazy<IEnumerable<ContactPersonValue>> contacts,
                                  Lazy<IEnumerable<PharmacyValue>> pharmacies,
                                  Lazy<PatientInsuranceValue> primaryInsurance);

    }
}
