/*
 * Declares the validation rules for ChargeCaptureEntity, registering one rule per field in
 * LoadConstantFields, each with a settings object. The second AddRule argument is either null or a
 * predicate on the entity. The current user context is kept so the ProviderId rule can depend on
 * the "ChargeCaptureSessions" feature.
 */
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DomainLayer.Superbills
{
    public class ChargeCaptureEntityModelMetadata : ModelMetadata<ChargeCaptureEntity>
    {
        /// <summary>
        /// Read only inside the ProviderId predicate, so the user is consulted when that lambda
        /// runs, not at construction.
        /// </summary>
        private ICurrentUserContext _currentUserContext;
        public ChargeCaptureEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, ICurrentUserContext userContext) : base(requiredFieldsRepository, modelMetadataRepository)
        {
            _currentUserContext = userContext;
        }

        protected override void LoadConstantFields()
        {
            // Both lists must be present but may hold no items, so an empty list passes while a
            // null one does not.
            AddRule(e => e.Diagnoses, null).Config(new EnumerableFieldRuleSettings<Values.DiagnosisValue>
            {
                IsRequired = true,
                AllowsEmpty = true
            });

            AddRule(e => e.Procedures, null).Config(new EnumerableFieldRuleSettings<Values.ProcedureValue>
            {
                IsRequired = true,
                AllowsEmpty = true
            });

            // The id is optional, which lets a new, not yet saved entity pass.
            AddRule(e => e.Id, null).Config(new GuidFieldRuleSettings
            {
                IsRequired = false
            });
            AddRule(x => x.Patient, null).Config(new ObjectFieldRuleSettings() { IsRequired = true });
            AddRule(x => x.ServiceSite, null).Config(new ObjectFieldRuleSettings() { IsRequired = true });
            // The predicate ties the id rule to a non-null site; a missing site is covered by the
            // object rule above instead.
            AddRule(e => e.ServiceSite.Id, e => e.ServiceSite != null).Config(new GuidFieldRuleSettings()
            {
                IsRequired = true
            });

            // Same pattern as the site: the id rule is paired with a non-null patient.
            AddRule(e => e.Patient.Id, e => e.Patient != null).Config(new GuidFieldRuleSettings()
            {
                IsRequired = true
            });
            AddRule(e => e.Notes, null).Config(new StringFieldRuleSettings() { IsRequired = false });

            // ProviderId is required, with the rule tied to the current user supporting the
            // "ChargeCaptureSessions" feature.
            AddRule(e => e.ProviderId, e => _currentUserContext.CurrentUser.IsFeatureSupported("ChargeCaptureSessions")).Config(new GuidFieldRuleSettings
            {
                IsRequired = true,
            });

        }
    }
}
