/*
 * Defines the validation rules for a visit. Most reference-valued properties get two rules: an
 * object rule saying whether the reference must be present, and a rule on its Id that carries a
 * non-null condition on that reference and requires the Id. Scalar, date and flag fields get typed
 * settings. The two child collections are validated item by item with metadata fetched for their
 * entity types.
 */
namespace AppService.DomainLayer.Visits.Entities
{
    using System;
    using System.Linq.Expressions;
    using Common.Values;
    using Frameworks.DomainModels.DomainModels;
    using Frameworks.Validation;
    using Frameworks.Validation.ModelMetadata;
    using Frameworks.Validation.Repositories;
    using Frameworks.Validation.ValidationRules;
    using Values;

    public class VisitEntityModelMetadata : ModelMetadata<VisitEntity>
    {
        public VisitEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : 
            base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            // The billing provider must be present, and its Id is required too; the condition on
            // the Id rule limits that rule to visits where a provider is set.
            AddRule(x => x.BillingProvider).Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(e => e.BillingProvider.Id, x => x.BillingProvider != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            
            // Optional object, required Id: a visit with no rendering provider meets the object
            // rule, and the guarded Id rule has nothing to check, but once a provider is set its
            // Id is required.
            AddRule(x => x.RenderingProvider).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.RenderingProvider.Id, x => x.RenderingProvider != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(e => e.Date).Config(new DateTimeFieldRuleSettings { IsRequired = true });
            AddRule(e => e.IsCompleted).Config(new BoolFieldRuleSettings { IsRequired = true });

            AddRule(x => x.ClinicalNoteType).Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(e => e.ClinicalNoteType.Id, x => x.ClinicalNoteType != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(x => x.ServiceSite).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.ServiceSite.Id, x => x.ServiceSite != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(x => x.FinancialCenter).Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(e => e.FinancialCenter.Id, x => x.FinancialCenter != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(x => x.Appointment).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.Appointment.Id, x => x.Appointment != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(x => x.ProviderCareType).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.ProviderCareType.Id, x => x.ProviderCareType != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(x => x.ReferredByProvider).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.ReferredByProvider.Id, x => x.ReferredByProvider != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            // ReferringDate is a nullable DateTime and not required, so a visit with no referral
            // date is allowed.
            AddRule(x => x.ReferringDate).Config(new DateTimeFieldRuleSettings { IsRequired = false });

            AddRule(x => x.Account).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.Account.Id, x => x.Account != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            // The saved-by flags are nullable bools and not required, so null is accepted.
            AddRule(x => x.SavedByBillingProvider).Config(new BoolFieldRuleSettings { IsRequired = false });
            AddRule(x => x.SavedByRenderingProvider).Config(new BoolFieldRuleSettings { IsRequired = false });

            // Patient is required. VisitEntity's own setters compare the account, appointment and
            // patient case against the patient's Id, while these rules check only presence and the
            // Id.
            AddRule(x => x.Patient).Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(e => e.Patient.Id, x => x.Patient != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            
            AddRule(x => x.VisitType).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.VisitType.Id, x => x.VisitType != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(x => x.PatientCase).Config(new ObjectFieldRuleSettings { IsRequired = false });
            AddRule(e => e.PatientCase.Id, x => x.PatientCase != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(e => e.CompletedDate).Config(new DateTimeFieldRuleSettings { IsRequired = false });

            // Prescriptions must be present but may hold zero items; each item is checked against
            // the metadata returned for VisitPrescriptionEntity.
            AddRule(e => e.Prescriptions)
                .Config(new EnumerableFieldRuleSettings<VisitPrescriptionEntity>
                {
                    IsRequired = true,
                    AllowsEmpty = true,
                    ElementMetadata = GetModelMetadata<VisitPrescriptionEntity>()
                });

            // Unlike Prescriptions, Diagnoses may be null or empty; when items exist, each uses
            // the metadata returned for VisitDiagnosisEntity.
            AddRule(e => e.Diagnoses)
                .Config(new EnumerableFieldRuleSettings<VisitDiagnosisEntity>
                {
                    IsRequired = false,
                    AllowsEmpty = true,
                    ElementMetadata = GetModelMetadata<VisitDiagnosisEntity>()
                });
        }

        /// <summary>
        /// Left empty, so this class adds no rules that depend on the required-fields repository.
        /// </summary>
        protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
        {            
        }
    }
}
