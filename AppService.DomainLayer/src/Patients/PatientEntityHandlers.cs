/*
 * Reacts to a completed visit by adding each of the visit's prescriptions to the patient's
 * medications and then saving the patient. It loads the patient, applies the prescriptions one at
 * a time through the medication service, and stops at the first failure. The patient is saved only
 * if every prescription was added.
 */
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.DomainLayer.Visits.Events;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using FluentValidation;

namespace AppService.DomainLayer.Patients
{
    public class PatientEntityHandlers : IEntityEventHandler<VisitCompletedEvent>
    {
        private readonly IPatientEntityService _patientEntityService;
        private readonly IPatientMedicationEntityService _patientMedicationEntityService;
        private readonly IPatientEntityRepository _patientEntityRepository;
        private readonly IValidator<PatientEntity> _validator;

        public PatientEntityHandlers(IPatientEntityService patientEntityService, IPatientMedicationEntityService patientMedicationEntityService,
            IPatientEntityRepository patientEntityRepository, IValidator<PatientEntity> validator)
        {
            _patientEntityService = patientEntityService;
            _patientMedicationEntityService = patientMedicationEntityService;
            _patientEntityRepository = patientEntityRepository;
            _validator = validator;
        }

        public CommandResult HandleEvent(VisitCompletedEvent entityEvent)
        {
            // The patient is loaded from the visit's patient id, so all prescriptions go onto the
            // same entity.
            var patientEntity = _patientEntityService.Get(entityEvent.VisitEntity.Patient.Id);
            foreach(var prescription in entityEvent.VisitEntity.Prescriptions)
            {
                var result = _patientMedicationEntityService.AddPrescriptionToPatient(patientEntity, entityEvent.VisitEntity, prescription);
                if (!result.IsSuccess)
                {
                    // On the first failed prescription the method returns that result without
                    // saving. Prescriptions already added stay only in memory.
                    return result;
                }
            }

            // The save result is handed back as the handler's result.
            return _patientEntityRepository.SaveEntity(patientEntity);
        }
    }
}
