/*
 * Derives the validation rules for CreateChargeCaptureCommand from the ChargeCaptureEntity
 * metadata passed in as clonedFrom. Each command property is mapped to the entity property whose
 * rule it reuses.
 */
using AppService.DomainLayer.Superbills.Commands;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using System;
using System.Collections.Generic;
using static AppService.DomainLayer.Superbills.Commands.ChargeCaptureCommand;

namespace AppService.DomainLayer.Superbills
{
    public class CreateChargeCaptureModelMetadata : ModelMetadata<CreateChargeCaptureCommand, ChargeCaptureEntity>
    {
        public CreateChargeCaptureModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, 
            Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<ChargeCaptureEntity> clonedFrom) 
            : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            // The command's flat PatientId takes the rule of the entity's nested Patient.Id, and
            // ServiceSiteId is handled the same way below.
            CloneRule(e => e.PatientId, e => e.Patient.Id);
            // The type arguments pair the command's nested diagnosis item list with the entity's
            // DomainEntityCollection, so the required-but-may-be-empty list rule carries over.
            CloneRule<IEnumerable<ChargeCaptureCommand.ChargeCaptureDiagnosis>, DomainEntityCollection<Values.DiagnosisValue>>(
                e => e.Diagnoses, 
                e => e.Diagnoses);
            // Pairs the command's procedure list with the entity's procedure collection in the
            // same way.
            CloneRule<IEnumerable<ChargeCaptureCommand.ChargeCaptureProcedure>, DomainEntityCollection<Values.ProcedureValue>>(
                e => e.Procedures, 
                e => e.Procedures);
            CloneRule(e => e.Notes, e => e.Notes);
            CloneRule(e => e.ServiceSiteId, e => e.ServiceSite.Id);
            // ProviderId keeps the entity's feature-gated requirement; no rule is cloned for the
            // entity's Id.
            CloneRule(e => e.ProviderId, e => e.ProviderId);
        }
    }
}
