/*
 * Reads and updates patient medications held as RelPatientMedication business objects. Get opens a
 * named object context, finds the record and converts it through the patient medication factory
 * before the context is disposed. UpdateFromEntity copies an entity's fields plus an audit user
 * and time onto an existing record, then chooses which MedicationSIG the record points to and
 * hands that sig to the sig repository to fill from the entity. SaveAndGetEntity and SaveEntity
 * are not supported and throw NotSupportedException.
 */
using System;
using AppService.Frameworks.Core.Extensions;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using AppService.Core.Services.Users;

namespace AppService.DomainLayer.Patients
{
    public class PatientMedicationEntityRepository : IPatientMedicationEntityRepository
    {
        private readonly ISigEntityRepository _sigEntityRepository;
        private readonly AppService.Core.Services.Users.ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPatientMedicationEntityFactory _patientMedicationEntityFactory;
        public PatientMedicationEntityRepository(
            ISigEntityRepository sigEntityRepository,
            AppService.Core.Services.Users.ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IPatientMedicationEntityFactory patientMedicationEntityFactory)
        {
            _sigEntityRepository = sigEntityRepository;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _patientMedicationEntityFactory = patientMedicationEntityFactory;
        }
        public void UpdateFromEntity(RelPatientMedication medication, PatientMedicationEntity entity)
        {
            // Requires an entity with a sig; a null entity or a null Sig throws before any field
            // of medication is changed.
            if (entity?.Sig == null)
            {
                throw new Exception("Invalid VisitPrescriptionEntity");
            }

            medication.RelVisitMedicationUid = (entity.VisitMedication?.Id).AsNonNullable();
            medication.ActiveDate = entity.ActiveDate;
            medication.InactiveDate = entity.InactiveDate;
            medication.IsPatientInput = entity.IsPatientInput;
            medication.Notes = entity.Notes;
            medication.EnteredFromVisitUid = (entity.Visit?.Id).AsNonNullable();
            // The audit fields are stamped on every update with the current user and the UTC time,
            // whatever else changed.
            medication.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            medication.LastModifiedDate = DateTime.UtcNow;

            MedicationSIG medicationSig;

            // Handle for new entities
            if (entity.Sig.State == EntityState.New)
            {
                // A new sig gets a MedicationSIG created in the record's own context with the sig
                // entity's Id, so the entity and the stored sig share one key; the record is
                // linked both by object and by Uid.
                medicationSig = new MedicationSIGFactory(medication.Context).CreateObject(entity.Sig.Id);
                medication.MedicationSIG = medicationSig;
                medication.MedicationSIGUid = medicationSig.MedicationSIGUid;
            }
            else
            {
                // It is possible that the react app load a patient medications
                // and change the sig that is not linked to the patient medication
                // we should treat this as if it is a new medication and link the
                // the modified sig
                if (medication.MedicationSIGUid != entity.Sig.Id)
                {
                    var factory = new MedicationSIGFactory(medication.Context);
                    factory.FindObject(entity.Sig.Id);
                    // The fresh Guid keeps the new MedicationSIG separate from the sig found under
                    // entity.Sig.Id; it is filled from entity.Sig further down.
                    medicationSig = factory.CreateObject(Guid.NewGuid());

                    medication.MedicationSIG = medicationSig;
                }
                else
                {
                    // When the record already points to the entity's sig, the existing
                    // MedicationSIG is reused and updated in place.
                    medicationSig = medication.MedicationSIG;
                }
            }

            // This runs after all three branches, so the sig fields are always written from
            // entity.Sig into whichever MedicationSIG was chosen above.
            _sigEntityRepository.UpdateFromEntity(medicationSig, entity.Sig);
        }

        public PatientMedicationEntity Get(Guid id)
        {
            // The context is disposed when the method returns, so the entity is built inside the
            // using block while the business object can still be read.
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("PatientMedicationEntityRepo"))
            {
                var relPatientMedication =
                    new RelPatientMedicationFactory(ctx).FindObject(id);

                var entity =
                    _patientMedicationEntityFactory.FromRelPatientMedication(relPatientMedication);

                return entity;
            }
        }

        public CommandResult<PatientMedicationEntity> SaveAndGetEntity(PatientMedicationEntity entity)
        {
            throw new NotSupportedException();
        }

        public CommandResult SaveEntity(PatientMedicationEntity entity)
        {
            throw new NotSupportedException();
        }
    }
}
