/*
 * Maps a patient entity to the refill view DTO, each medication value to a medication DTO, and a
 * medication DTO to a refill command. The entity map takes the first pharmacy as the requested one
 * and maps the portal medications through the medication mapping. The other two maps are explicit
 * interface implementations, reached only through the ITypeMapper interfaces. Every map returns
 * null on null input.
 */
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Messages.RxRefillMessages.Commands;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using System.Linq;


namespace AppService.DataAccessLayer.RxRefill
{
    public class RxRefillMapper : ITypeMapper<PatientEntity, PatientRxRefillDto>, ITypeMapper<MedicationValue, PatientRxRefillMedicationDto>,
        ITypeMapper<PatientRxRefillMedicationDto, PatientRxRefillMedicationCommand>
    {
        public PatientRxRefillDto Map(PatientEntity patientEntity)
        {
            if (patientEntity == null)
                return null;

            // A patient with no pharmacy gets Guid.Empty as RequestedPharmacyId.
            var pharmacy = patientEntity.Pharmacies.Value.FirstOrDefault();
            return new PatientRxRefillDto
            {
                PatientId = patientEntity.Id,
                RequestedPharmacyId = pharmacy?.Id ?? System.Guid.Empty,
                Medications = patientEntity.PatientPortalMedications.Value.MapType<PatientRxRefillMedicationDto>().ToList()
            };
        }

        /// <summary>
        /// This is a field-for-field copy. RefillRequestPending starts from the stored value, and
        /// GetPatientRxRefills may later set it from a pending message.
        /// </summary>
        PatientRxRefillMedicationDto ITypeMapper<MedicationValue, PatientRxRefillMedicationDto>.Map(MedicationValue medication)
        {
            if (medication == null)
                return null;

            return new PatientRxRefillMedicationDto
            {
                MedicationSIGUid = medication.MedicationSIGUid,
                DrugName = medication.DrugName,
                EndDate = medication.EndDate,
                Instructions = medication.Instructions,
                IsActive = medication.IsActive,
                IsDiscontinued = medication.IsDiscontinued,
                ProviderId = medication.ProviderId,
                RefillRequestPending = medication.RefillRequestPending,
                RelPatientMedicationId = medication.RelPatientMedicationId,
                StartDate = medication.StartDate,
                VisitId = medication.VisitId,
                VisitTypeId=medication.VisitTypeId,
                VisitIsCompleted = medication.VisitIsCompleted
            };
        }
        /// <summary>
        /// The command carries only the medication link and one text: Instructions when not null,
        /// else DrugName. For example, null instructions with drug name X give X.
        /// </summary>
        PatientRxRefillMedicationCommand ITypeMapper<PatientRxRefillMedicationDto, PatientRxRefillMedicationCommand>.Map(PatientRxRefillMedicationDto medication)
        {
            if(medication == null)
                return null;
            return new PatientRxRefillMedicationCommand
            {
                MedicationRequested = medication.Instructions ?? medication.DrugName,
                RelPatientMedicationId = medication.RelPatientMedicationId
            };
        }
    }

}
