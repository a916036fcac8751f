/*
 * Declares the validation rules for a visit diagnosis, one per property, each paired with settings
 * for the property's kind of value. Only Diagnosis is marked required here; the other rules pass
 * settings objects without IsRequired set.
 */
namespace AppService.DomainLayer.Visits.Entities
{
    using System;
    using System.Linq.Expressions;
    using Frameworks.DomainModels.DomainModels;
    using Frameworks.Validation;
    using Frameworks.Validation.ModelMetadata;
    using Frameworks.Validation.Repositories;
    using Frameworks.Validation.ValidationRules;
    using Values;

    public class VisitDiagnosisEntityModelMetadata : ModelMetadata<VisitDiagnosisEntity>
    {
        /// <summary>
        /// Hands both repositories to the base unchanged; the metadata repository arrives wrapped
        /// in Lazy and is passed on without being opened.
        /// </summary>
        public VisitDiagnosisEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : 
            base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            // Diagnosis is an object, so it gets object settings, and IsRequired makes a diagnosis
            // entry without one fail this rule.
            AddRule(e => e.Diagnosis)
                .Config(new ObjectFieldRuleSettings { IsRequired = true });

            AddRule(e => e.PatientProblemId).Config(new GuidFieldRuleSettings());
            AddRule(e => e.PatientProblemId).Config(new GuidFieldRuleSettings());
            AddRule(e => e.DiagnosisPanelId).Config(new GuidFieldRuleSettings());

            AddRule(e => e.Name).Config(new StringFieldRuleSettings());
            AddRule(e => e.Notes).Config(new StringFieldRuleSettings());
            AddRule(e => e.DisplayOrder).Config(new IntegerFieldRuleSettings());

            // Flags and audit fields also get typed settings, so each is checked against its own
            // kind of value.
            AddRule(e => e.IsDeleted).Config(new BoolFieldRuleSettings());
            AddRule(e => e.IsAddendum).Config(new BoolFieldRuleSettings());

            AddRule(e => e.LastModifiedBy).Config(new GuidFieldRuleSettings());
            AddRule(e => e.LastModifiedDate).Config(new DateTimeFieldRuleSettings());
            AddRule(e => e.AddendumNotes).Config(new StringFieldRuleSettings());
            AddRule(e => e.DsmAxis).Config(new StringFieldRuleSettings());
        }
    }
}
