/*
 * Patient repository queries beyond the generic domain repository: a portal-specific patient load
 * with an optional vaccine card id, and per-patient history, medication and account lists, where
 * the medication list takes an optional activeOnDate.
 */
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.DomainModels;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IPatientEntityRepository : IDomainRepository<PatientEntity>
    {
        PatientEntity GetPatientEntityForPortal(Guid id, Guid? vaccineCardNullable=null);

        IEnumerable<PatientHistoryEntity> GetHistoryForPatient(Guid patientId);

        IEnumerable<PatientMedicationEntity> GetMedicationsForPatient(Guid patientId, DateTime? activeOnDate = null);

        IEnumerable<PatientAccountValue> GetAccountsForPatient(Guid patientId);
    }
}
