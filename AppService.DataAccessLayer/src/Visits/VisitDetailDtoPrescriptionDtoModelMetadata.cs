/*
 * Builds the field metadata for a prescription DTO out of rules already defined on two entity
 * types, a sig entity and a visit prescription entity. Each source gets a private nested metadata
 * class whose LoadConstantFields pairs DTO properties with the entity properties to clone rules
 * from. The constructor only creates Lazy wrappers, so each entity's metadata is fetched through
 * GetModelMetadata when LoadConstantFields first reads it, and both field sets are then merged
 * into this instance.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using AppService.Core.Models.Visits;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Visits
{
    public class VisitDetailDtoPrescriptionDtoModelMetadata : ModelMetadata<VisitDetailDto.PrescriptionDto>
    {
        public VisitDetailDtoPrescriptionDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
            // Deferred so that GetModelMetadata<SigEntity>() runs on the first Value access
            // instead of during construction; the captured constructor arguments are reused for
            // the nested instance.
            _sigEntityMetadata = new Lazy<MetadataFromSigEntity>(() =>
                new MetadataFromSigEntity(requiredFieldsRepository, modelMetadataRepository, GetModelMetadata<SigEntity>()));
            _prescriptionMetadata = new Lazy<ModelMetadataFromPrescriptionEntity>(() =>
                new ModelMetadataFromPrescriptionEntity(requiredFieldsRepository, modelMetadataRepository, GetModelMetadata<VisitPrescriptionEntity>()));
        }

        private readonly Lazy<MetadataFromSigEntity> _sigEntityMetadata;
        private readonly Lazy<ModelMetadataFromPrescriptionEntity> _prescriptionMetadata;

        protected override void LoadConstantFields()
        {
            // Union yields the sig-derived fields first, then the prescription-derived ones, and
            // skips any field equal under the default comparer to one already yielded, so a field
            // present in both sources is added once.
            foreach (var field in _sigEntityMetadata.Value.Fields.Union(_prescriptionMetadata.Value.Fields))
            {
                AddField(field);
            }
        }

        private class MetadataFromSigEntity : ModelMetadata<VisitDetailDto.PrescriptionDto, SigEntity>
        {
            public MetadataFromSigEntity(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<SigEntity> clonedFrom)
                : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
            {
            }

            protected override void LoadConstantFields()
            {
                // The DTO's flat DrugMedId takes its rule from the nested Drug.MedId path on the
                // entity.
                CloneRule(e => e.DrugMedId, e => e.Drug.MedId);
                CloneRule(e => e.DispenseAsWritten, e => e.DispenseAsWritten);
                CloneRule(e => e.BrandMedicallyNecessary, e => e.BrandMedicallyNecessary);
                CloneRule(e => e.IsMaintenanclanleRiation, e => e.IsMaintenanceDrug);
                CloneRule(e => e.IsHighRiskMedication, e => e.IsHighRiskDrug);
                CloneRule(e => e.IncludeMonograph, e => e.IncludeMonograph);
                
                // Collection properties go through CloneEnumerableRule rather than CloneRule.
                CloneEnumerableRule(e => e.Instructions, e => e.Instructions);
                CloneEnumerableRule(e => e.Problems, e => e.Problems);
                CloneEnumerableRule(e => e.Diagnoses, e => e.Diagnoses);
                // ScreeningOverride is paired with ReasonForOverride, a differently named entity
                // property.
                CloneRule(e => e.ScreeningOverride, e => e.ReasonForOverride);
            }
        }

        private class ModelMetadataFromPrescriptionEntity : ModelMetadata<VisitDetailDto.PrescriptionDto, VisitPrescriptionEntity>
        {
            public ModelMetadataFromPrescriptionEntity(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<VisitPrescriptionEntity> clonedFrom)
                : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
            {
            }

            protected override void LoadConstantFields()
            {
                // Only this property comes from the visit prescription entity; the other pairings
                // in this class come from the sig entity.
                CloneRule(e => e.InternalNote, e => e.Notes);
            }
        }
    }
}
