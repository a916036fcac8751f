using System;
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Models.Medication;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs the mappings from core business object <see cref="PatientMedicationDto"/>, <see cref="PatientRxRefillMedicationDto"/> to data access object <see cref="PatientMedicationEntity"/>
    /// </summary>
    public class PatientMedicationMapper : ITypeMapper<PatientMedicationEntity, DateTime?, PatientMedicationDto>,
                                           ITypeMapper<PatientMedicationEntity, PatientMedicationDto>,
                                           ITypeMapper<PatientMedicationEntity, PatientRxRefillMedicationDto>
    {
        #region [ Public Methods ]


        /// <summary>
        /// Complete mapper.
        /// Contains all the possible mapped field between the source <see cref="PatientMedicationEntity"/> and the target <see cref="PatientMedicationDto"/>
        /// It is the main mapped because the 2 other interface implementations are delegated from this one.
        /// </summary>
        /// <param name="source">
        /// The source <see cref="PatientMedicationEntity"/>
        /// </param>
        /// <param name="visitDate">
        /// Date of the visit.
        /// </param>
        /// <returns>
        /// Destination augmented <see cref="PatientMedicationDto"/>
        /// </returns>
        public PatientMedicationDto Map(PatientMedicationEntity source, DateTime? visitDate)
        {
            // A null source or a source without a Sig yields null rather than an empty DTO, so
            // callers must handle a null result.
            if (source?.Sig == null)
            {
                return null;
            }

            // A null visit date falls back to today, so the description and the active flag are
            // always computed against some date.
            visitDate = visitDate ?? DateTime.Today;

            var result = new PatientMedicationDto
                             {
                                 RelPatientMedicationId = source.Id,
                                 MedicationSigId = source.Sig.Id,
                                 CanSkipSigwriter = source.CanBeCopiedAsIsWithoutSigwriter,
                                 Description = source.GetMedicationString(visitDate),
                                 Date = source.Sig.StartDate,
                                 StopDate = source.Sig.StopDate
                             };
            // A missing discontinue reason leaves the id null instead of failing.
            result.DiscontinueReasonId = source.Sig.DiscontinueReason?.Id;
            result.IsActive = source.IsActiveDrug(visitDate.Value);
            // When there is no drug, the class id is reported as -1 rather than zero or null.
            result.DrugClassId = source.Sig.Drug?.ClassId ?? -1;
            result.DrugClassName = source.Sig.Drug?.Class;
            result.DrugName = source.Sig.Drug?.Name;
            // This line dereferences Drug without the null-conditional used just above, so it
            // differs from the neighbouring fields.
            result.Drug = source.Sig.Drug.Map<DrugDto>();
            return result;
        }

        /// <param name="source">
        /// The source <see cref="PatientMedicationEntity"/>
        /// </param>
        /// <returns>
        /// Destination type <see cref="PatientMedicationDto"/>
        /// </returns>
        public PatientMedicationDto Map(PatientMedicationEntity source)
        {
            // Delegates to the complete mapper with today's date, so both overloads share one set
            // of rules.
            return this.Map(source, DateTime.Today);
        }


        /// <summary>
        /// Source entity to refill mapper.
        /// Contains only the field needed for the Rx refill.
        /// Done to avoid leaking Prescribe classes where they are not needed.
        /// </summary>
        /// <param name="source">
        /// The source <see cref="PatientMedicationEntity"/>
        /// </param>
        /// <returns>
        /// Destination type <see cref="PatientRxRefillMedicationDto"/>
        /// </returns>
        PatientRxRefillMedicationDto ITypeMapper<PatientMedicationEntity, PatientRxRefillMedicationDto>.Map(PatientMedicationEntity source)
        {
            // Same guard as the complete mapper: no Sig means no refill row.
            if (source?.Sig == null)
            {
                return null;
            }

            // The refill DTO is built directly from the entity and never passes through
            // PatientMedicationDto.
            return new PatientRxRefillMedicationDto
                       {
                           RelPatientMedicationId = source.Id,
                           IsActive = source.IsActiveDrug(DateTime.Today),
                           DrugName = source.Sig.Drug?.Name,
                           EndDate = source.Sig.StopDate,
                           StartDate = source.Sig.StartDate,
                           Instructions = source.Sig.FullText,
                           MedicationSIGUid = source.Sig.Id,
                           ProviderId = source.Sig.PrescribingProvider?.Id ?? Guid.Empty
                       };
        }
        #endregion
    }
}
