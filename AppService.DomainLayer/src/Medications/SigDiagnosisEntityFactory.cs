/*
 * Builds sig diagnosis entities in three ways: empty for a given sig, mapped from a stored
 * RelMedicationDiagnosis record, or copied from another entity onto a different sig. Mapping turns
 * empty Guids into nulls. Copying stamps the current user and UTC time, so it needs the injected
 * user context.
 */
using System;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Medications.Entities;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Medications.Interfaces;

namespace AppService.DomainLayer.Medications
{
    public class SigDiagnosisEntityFactory : ISigDiagnosisEntityFactory
    {
        private readonly ICurrentUserContext _currentUserContext;

        public SigDiagnosisEntityFactory(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        public SigDiagnosisEntity New(Guid sigId)
        {
            return new SigDiagnosisEntity
            {
                SigId = sigId
            };
        }

        /// <summary>
        /// Keeps the record's Uid as the entity's identity; an empty MedicationSIGUid or
        /// LastModifiedByUid becomes null rather than Guid.Empty.
        /// </summary>
        public SigDiagnosisEntity FromRelMedicationDiagnosis(RelMedicationDiagnosis source)
        {
            return new SigDiagnosisEntity(source.RelMedicationDiagnosisUid)
            {
                Icd10Code = source.Code10,
                Icd9Code = source.Code9,
                Deleted = source.IsDelete,
                Description = source.CodeDescription,
                DisplayOrder = source.DisplayOrder,
                Inactive = source.Inactive,
                SigId = source.MedicationSIGUid != Guid.Empty ? source.MedicationSIGUid : (Guid?) null,
                LastModifiedBy = source.LastModifiedByUid != Guid.Empty ? source.LastModifiedByUid : (Guid?) null,
                LastModifiedDate = source.LastModifiedDate,
                FullDescription = source.FullDescription
            };
        }

        public SigDiagnosisEntity CloneNew(Guid newSigId, SigDiagnosisEntity entity)
        {
            // Starts from New, so the copy gets the new sig id and not the source's identity;
            // SigId, LastModifiedBy and LastModifiedDate are not taken from the source.
            var newEntity = New(newSigId);

            newEntity.Deleted = entity.Deleted;
            newEntity.Description = entity.Description;
            newEntity.FullDescription = entity.FullDescription;
            newEntity.DiagnosisId = entity.DiagnosisId;
            newEntity.DisplayOrder = entity.DisplayOrder;
            newEntity.Icd10Code = entity.Icd10Code;
            newEntity.Icd9Code = entity.Icd9Code;
            newEntity.Inactive = entity.Inactive;
            newEntity.SnomedCtConceptId = entity.SnomedCtConceptId;

            // The copy is recorded as modified now, in UTC, by the current user, so a current user
            // must be available.
            newEntity.LastModifiedDate = DateTime.UtcNow;
            newEntity.LastModifiedBy = _currentUserContext.CurrentUser.UserId;
            return newEntity;
        }
    }
}
