/*
 * Declares validation metadata for the update charge-capture command by pairing each command
 * property with a property on the charge-capture entity through CloneRule, so the command reuses
 * rules kept for the entity. The base class receives the entity metadata to clone from at
 * construction.
 */
using AppService.DomainLayer.Superbills.Commands;
using System.Collections.Generic;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using System;
using AppService.DomainLayer.Superbills.Values;
using static AppService.DomainLayer.Superbills.Commands.ChargeCaptureCommand;


namespace AppService.DomainLayer.Superbills
{
    public class UpdateChargeCaptureModelMetadata : ModelMetadata<UpdateChargeCaptureCommand, ChargeCaptureEntity>
    {
        /// <summary>
        /// All three dependencies go unchanged to the base class; clonedFrom is the entity metadata
        /// the CloneRule pairs below draw on.
        /// </summary>
        public UpdateChargeCaptureModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<ChargeCaptureEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            // The command carries a flat id, while the entity path goes through its Patient
            // object.
            CloneRule(e => e.PatientId, e => e.Patient.Id);
            // The type arguments are written out because the command's diagnosis collection and
            // the entity's collection have different element types.
            CloneRule<IEnumerable<ChargeCaptureDiagnosis>, DomainEntityCollection<DiagnosisValue>>(e => e.Diagnoses, e => e.Diagnoses);
            CloneRule<IEnumerable<ChargeCaptureProcedure>, DomainEntityCollection<ProcedureValue>>(e => e.Procedures, e => e.Procedures);
            CloneRule(e => e.Notes, e => e.Notes);
            CloneRule(e => e.ServiceSiteId, e => e.ServiceSite.Id);
            // Unlike ServiceSite, the provider id maps straight to a flat entity property.
            CloneRule(e => e.ProviderId, e => e.ProviderId);
        }
    }
}
