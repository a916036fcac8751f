/*
 * Copies field metadata from the SigDiagnosisEntity metadata onto the visit detail DTO's nested
 * PrescriptionDiagnosisDto, with the constructor passing its three dependencies to the
 * ModelMetadata base unchanged and LoadConstantFields pairing five members by name.
 */
using System;
using AppService.Core.Models.Visits;
using AppService.DomainLayer.Medications.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Visits
{
    public class VisitDetailDtoPrescriptionDiagnosisDtoModelMetadata : ModelMetadata<VisitDetailDto.PrescriptionDiagnosisDto, SigDiagnosisEntity>
    {
        public VisitDetailDtoPrescriptionDiagnosisDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<SigDiagnosisEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        #region Methods

        protected override void LoadConstantFields()
        {
            // DiagnosisId is the only pairing here that uses the nullable variant, and none of the
            // five has a parent reference, so no null guard is passed.
            this.CloneNullableRule(e => e.DiagnosisId, d => d.DiagnosisId);

            this.CloneRule(e => e.Icd9Code, d => d.Icd9Code);

            this.CloneRule(e => e.Icd10Code, d => d.Icd10Code);

            this.CloneRule(e => e.Description, d => d.Description);

            this.CloneRule(e => e.DisplayOrder, d => d.DisplayOrder);
        }

        #endregion
    }
}
