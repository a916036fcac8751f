/*
 * Adds a visit prescription to a patient's medication list as a new patient medication. Its sig is
 * produced by CloneNew from the prescription's sig, its active date is the visit date, and it is
 * linked to both the visit and the prescription. Only the in-memory patient entity is changed;
 * nothing is saved here.
 */
using System.Linq;
using AppService.Frameworks.Core.Extensions;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.DomainLayer.Visits.Entities;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Patients
{
    public class PatientMedicationEntityService : IPatientMedicationEntityService
    {
        private readonly IPatientMedicationEntityFactory _patientMedicationEntityFactory;
        private readonly ISigEntityFactory _sigEntityFactory;
        public PatientMedicationEntityService(
            IPatientMedicationEntityFactory patientMedicationEntityFactory,
            ISigEntityFactory sigEntityFactory)
        {
            _patientMedicationEntityFactory = patientMedicationEntityFactory;
            _sigEntityFactory = sigEntityFactory;
        }
        public CommandResult AddPrescriptionToPatient(
            PatientEntity patient,
            VisitEntity visit,
            VisitPrescriptionEntity prescription)
        {
            if (patient == null)
            {
                return CommandResult.Failure("PatientEntity is null");
            }

            if (prescription == null || prescription.Sig == null)
            {
                return CommandResult.Failure("Prescription is invalid");
            }

            // Skip prescriptions that are already linked to a patient medication
            if (patient.Medications.Any(x => x.VisitMedication?.Id == prescription.Id))
            {
                // An already linked prescription counts as success and is not added again, so
                // repeated calls leave one entry.
                return CommandResult.Success();
            }

            // Skip prescriptions that are not ready to prescribe and were not
            // administered, revised or given as a sample; these should not be
            // added to the patient profile
            if (!prescription.IsReadyToPrescribe
                && !prescription.Sig.IsAdministered
                && !prescription.Sig.IsRevised
                && !prescription.Sig.IsSampleGiven)
            {
                // For example, a prescription that is not ready to prescribe but has IsSampleGiven
                // set still passes this check and is added.
                return CommandResult.Success();
            }

            var patientPrescription = _patientMedicationEntityFactory.New();

            patientPrescription.Sig = _sigEntityFactory.CloneNew(prescription.Sig);
            // The active date comes from the visit's date, not the current time.
            patientPrescription.ActiveDate = visit.Date;
            patientPrescription.IsDeleted = false;
            patientPrescription.Visit = visit.Map<Visits.Values.VisitValue>();
            patientPrescription.VisitMedication = prescription.Map<Visits.Values.VisitMedicationValue>();

            patient.Medications.Add(patientPrescription);

            // Every path that gets past the two null checks returns success, including both skips.
            return CommandResult.Success();
        }
    }
}
