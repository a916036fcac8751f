/*
 * Builds the prescription for a refill from a stored patient medication. It loads the medication
 * through the repository and maps its Sig onto a PrescriptionDto. It then sets the first
 * instruction's start date to today and copies the screening override and result from a
 * prescription the caller passes in.
 */
using AppService.Core.Models.Visits;
using AppService.Core.Services.Messages;
using AppService.DomainLayer.Patients;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using static AppService.Core.Models.Visits.VisitDetailDto;
using AppService.Frameworks.Core.Extensions;
using System.Linq;
using AppService.DomainLayer.Messages.Messages;

namespace AppService.DataAccessLayer.Messages.Services
{
    public class RefillMessageService : IRefillMessageService
    {
        private readonly IPatientMedicationEntityRepository _patientMedicationEntityRepository;

        public RefillMessageService(IPatientMedicationEntityRepository patientMedicationEntityRepository)
        {
            _patientMedicationEntityRepository = patientMedicationEntityRepository;
        }

        public VisitDetailDto.PrescriptionDto BuildPrescription(System.Guid relPatientMedicationId, VisitDetailDto.PrescriptionDto throwawayPrescription)
        {
            var patientMedicationEntity = _patientMedicationEntityRepository.Get(relPatientMedicationId);
            // A missing medication makes the mapped result null, so the method returns null
            // instead of a prescription.
            var prescriptionDto = patientMedicationEntity?.Sig.Map<PrescriptionDto>();
            if (prescriptionDto == null)
            {
                return null;
            }

            // Only the first instruction gets today's date; any later instructions keep their
            // mapped start dates.
            var instructionsDto = prescriptionDto.Instructions.FirstOrDefault();
            if (instructionsDto != null)
            {
                instructionsDto.StartDate = System.DateTime.Today;
            }

            // With no throwaway prescription, the screening fields keep the values mapped from the
            // Sig.
            if (throwawayPrescription != null)
            {
                prescriptionDto.ScreeningOverride = throwawayPrescription.ScreeningOverride;
                prescriptionDto.ScreeningResult = throwawayPrescription.ScreeningResult;
            }

            return prescriptionDto;
        }
    }
}
