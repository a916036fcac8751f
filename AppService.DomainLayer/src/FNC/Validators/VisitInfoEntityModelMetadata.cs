/*
 * Declares the validation rules for a visit record by registering rules for the properties of
 * VisitInfoEntity with the framework's model metadata base class. Each associated object, such as
 * a provider, patient or account, gets two rules: one on the object that says whether it must be
 * present, and one on its Id that applies only when the object is set. Dates, flags, strings and
 * the conditions collection each get a single rule. The constructor only forwards its two
 * repositories to the base class, and LoadConstantFields adds all the rules.
 */
using System;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;

namespace AppService.DomainLayer.FNC.Validators
{
    /// <summary>
    /// The generic argument binds these rules to VisitInfoEntity, so every lambda below is typed
    /// against that entity.
    /// </summary>
    public class VisitInfoEntityModelMetadata : ModelMetadata<VisitInfoEntity>
    {
        /// <summary>
        /// Both repositories go to the base class unchanged, and the metadata repository is wrapped
        /// in Lazy, so it is not resolved while this object is built.
        /// </summary>
        public VisitInfoEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }
        /// <summary>
        /// Each object rule is followed directly by the conditional rule for its Id, and the same
        /// pairing repeats for every associated object.
        /// </summary>
        protected override void LoadConstantFields()
        {
            base.AddRule((x => x.BillingProvider)).Config(new ObjectFieldRuleSettings { IsRequired = true });
            // The predicate makes the Id rule conditional on BillingProvider being non-null, so a
            // missing provider is left to the required rule above rather than to this one.
            base.AddRule((e => e.BillingProvider.Id), x => x.BillingProvider != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.RenderingProvider)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            // Optional objects still mark their Id as required: a visit without a
            // RenderingProvider passes both rules, but one that has a RenderingProvider must also
            // carry its Id.
            base.AddRule((e => e.RenderingProvider.Id), x => x.RenderingProvider != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.SupervisingProvider)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.SupervisingProvider.Id), x => x.SupervisingProvider != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            // VisitDate is the only date that must be present, while ReferringDate further down is
            // optional.
            base.AddRule((e => e.VisitDate)).Config(new DateTimeFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.ClinicalNoteType)).Config(new ObjectFieldRuleSettings { IsRequired = true });
            base.AddRule((e => e.ClinicalNoteType.Id), x => x.ClinicalNoteType != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.ServiceSite)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.ServiceSite.Id), x => x.ServiceSite != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.FinancialCenter)).Config(new ObjectFieldRuleSettings { IsRequired = true });
            base.AddRule((e => e.FinancialCenter.Id), x => x.FinancialCenter != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.Appointment)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.Appointment.Id), x => x.Appointment != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.ReferredByProvider)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.ReferredByProvider.Id), x => x.ReferredByProvider != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.ReferringDate)).Config(new DateTimeFieldRuleSettings { IsRequired = false });
            base.AddRule((x => x.Account)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.Account.Id), x => x.Account != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            // The two saved-by flags are optional booleans and have no paired object or Id rule.
            base.AddRule((x => x.SavedByBillingProvider)).Config(new BoolFieldRuleSettings { IsRequired = false });
            base.AddRule((x => x.SavedByRenderingProvider)).Config(new BoolFieldRuleSettings { IsRequired = false });
            base.AddRule((x => x.Patient)).Config(new ObjectFieldRuleSettings { IsRequired = true });
            base.AddRule((e => e.Patient.Id), x => x.Patient != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.VisitType)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.VisitType.Id), x => x.VisitType != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.PatientCase)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.PatientCase.Id), x => x.PatientCase != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.Historian)).Config(new ObjectFieldRuleSettings { IsRequired = false });
            base.AddRule((e => e.Historian.Id), x => x.Historian != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            base.AddRule((x => x.HistorianName)).Config(new StringFieldRuleSettings { IsRequired = false });
            base.AddRule((x => x.AuthorizationCode)).Config(new StringFieldRuleSettings { IsRequired = false });
            base.AddRule((x => x.ReasonForVisitType)).Config(new StringFieldRuleSettings { IsRequired = false });
            // PatientConditions may be absent, and AllowsEmpty also lets a present but empty list
            // of ConditionValue pass.
            base.AddRule((e => e.PatientConditions)).Config(new EnumerableFieldRuleSettings<ConditionValue> { IsRequired = false, AllowsEmpty = true });
        }
    }
}
