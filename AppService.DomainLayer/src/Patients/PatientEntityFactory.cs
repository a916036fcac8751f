/*
 * Builds patient domain entities, either from a stored patient business object or as a blank
 * entity for a new patient. FromPatient copies the person fields through the injected person
 * service, maps the scalar and phone fields, and attaches the collections and lazy values the
 * caller passes in. Nothing is loaded here, so the caller decides when the related data is read.
 * New gives back an entity whose collections and account list are empty, not null.
 */
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Common.Extensions;

namespace AppService.DomainLayer.Patients
{
    public class PatientEntityFactory : IPatientEntityFactory
    {
        private readonly IPersonEntityService _personEntityService;

        public PatientEntityFactory(IPersonEntityService personEntityService)
        {
            _personEntityService = personEntityService;
        }

        /// <summary>
        /// The collections and Lazy values are stored as given, not copied. Any Lazy that is not
        /// yet evaluated is read only when the entity's property is first used.
        /// </summary>
        public PatientEntity FromPatient(Patient patient, DomainEntityCollection<PatientHistoryEntity> histories, DomainEntityCollection<PatientMedicationEntity> medications, DomainEntityCollection<PatientProblemEntity> problems, DomainEntityCollection<PatientDiagnosisEntity> diagnoses, Lazy<IEnumerable<PatientAccountValue>> accounts, Lazy<IEnumerable<ContactPersonValue>> contacts, Lazy<IEnumerable<PharmacyValue>> pharmacies, Lazy<PatientInsuranceValue> primaryInsurance)
        {
            var patientEntity = new PatientEntity(patient.PersonUid);
            // Shared person fields are filled by the person service, so patient and non-patient
            // people copy them in one place. Only the patient-specific fields are set below.
            _personEntityService.CopyFromPerson(patient.Person, patientEntity);
            patientEntity.MedicalRecordNumber = patient.MedicalRecordNumber;
            patientEntity.ExternalId = patient.ExternalID;
            // A patient with no provider gets a null Provider instead of a mapped value.
            patientEntity.Provider = patient.Provider?.Map<CommonProviderValue>();
            patientEntity.Age = patient.Age;
            // The four phone slots are each mapped on their own, so slot numbering matches the
            // person record.
            patientEntity.Phone1 = patient.Person.Phone1.Map<PhoneNumberValue>();
            patientEntity.Phone2 = patient.Person.Phone2.Map<PhoneNumberValue>();
            patientEntity.Phone3 = patient.Person.Phone3.Map<PhoneNumberValue>();
            patientEntity.Phone4 = patient.Person.Phone4.Map<PhoneNumberValue>();
            patientEntity.Accounts = accounts;
            patientEntity.Insurance = primaryInsurance;
            patientEntity.Contacts = contacts;
            patientEntity.Pharmacies = pharmacies;
            patientEntity.History = histories;
            patientEntity.Medications = medications;
            patientEntity.Problems = problems;
            patientEntity.Diagnoses = diagnoses;
            return patientEntity;
        }

        public PatientEntity New()
        {
            // Insurance, Contacts and Pharmacies are left unset here, while the four collections
            // and Accounts start empty.
            return new PatientEntity
            {
                History = new DomainEntityCollection<PatientHistoryEntity>(() => new DomainEntityCollection<PatientHistoryEntity>()),
                Medications = new DomainEntityCollection<PatientMedicationEntity>(() => new DomainEntityCollection<PatientMedicationEntity>()),
                Problems = new DomainEntityCollection<PatientProblemEntity>(() => new DomainEntityCollection<PatientProblemEntity>()),
                Diagnoses = new DomainEntityCollection<PatientDiagnosisEntity>(() => new DomainEntityCollection<PatientDiagnosisEntity>()),                
                Accounts = new Lazy<IEnumerable<PatientAccountValue>>(() => new List<PatientAccountValue>())
            };
        }
    }
}
