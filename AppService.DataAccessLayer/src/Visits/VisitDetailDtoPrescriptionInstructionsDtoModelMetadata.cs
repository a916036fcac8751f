/*
 * Copies validation rules from the sig instructions entity's metadata, passed in as clonedFrom,
 * onto the matching properties of the prescription instructions DTO. LoadConstantFields declares
 * each pairing as two selectors, with the DTO property first and the entity property second. Most
 * names match, but several are renamed between the two types.
 */
using System;
using System.Linq.Expressions;
using AppService.Core.Models.Visits;
using AppService.DomainLayer.Medications.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Visits
{
    public class VisitDetailDtoPrescriptionInstructionsDtoModelMetadata : ModelMetadata<VisitDetailDto.PrescriptionInstructionsDto, SigInstructionsEntity>
    {
        public VisitDetailDtoPrescriptionInstructionsDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<SigInstructionsEntity> clonedFrom)
            : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            CloneRule(e => e.StartText, e => e.StartText);
            CloneRule(e => e.DosageQuantity, e => e.DosageQuantity);
            CloneRule(e => e.PostDosageQuantityText, e => e.PostDosageQuantityText);
            CloneRule(e => e.PostDosageUomText, e => e.PostDosageUomText);
            CloneRule(e => e.PostRouteText, e => e.PostRouteText);
            CloneRule(e => e.PostFrequencyText, e => e.PostFrequencyText);
            // PrescribeAsNeeded takes the rule of the entity's AsNeeded.
            CloneRule(e => e.PrescribeAsNeeded, e => e.AsNeeded);
            CloneRule(e => e.PostBririrenText, e => e.PostBririrenText);
            CloneRule(e => e.EndText, e => e.EndText);
            // These five pairs use CloneNullableRule, unlike the text and flag properties above;
            // Days maps to Duration and TotalQuantity maps to TotalIntQuantity.
            CloneNullableRule(e => e.StartDate, e => e.StartDate);
            CloneNullableRule(e => e.Days, e => e.Duration);
            CloneNullableRule(e => e.TotalQuantity, e => e.TotalIntQuantity);
            CloneNullableRule(e => e.Refills, e => e.Refills);
            CloneNullableRule(e => e.DisplayOrder, e => e.DisplayOrder);
            CloneRule(e => e.InternalNote, e => e.InternalNote);
            // PharmacyInstruction takes its rule from the entity's Comment property.
            CloneRule(e => e.PharmacyInstruction, e => e.Comment);
        }
    }
}
