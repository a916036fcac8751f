/*
 * Declares fixed field rules for SigProblemEntity through the ModelMetadata base. Each of its
 * eight properties gets a settings object matching its type, with no required flag and no length
 * cap.
 */
using System;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using AppService.DomainLayer.Visits.Values;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Medications.Values;

namespace AppService.DomainLayer.Medications.Entities.ModelMetadatas
{
    public class SigProblemEntityModelMetadata : ModelMetadata<SigProblemEntity>
    {


        #region Constructors

        /// <summary>
        /// This constructor has the same shape as SigInstructionsEntityModelMetadata: both
        /// repositories go straight to the base.
        /// </summary>
        public SigProblemEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {

        }

        #endregion
        #region Constant Fields

        /// <summary>
        /// SigId and LastModifiedBy are Guid fields and SnomedCtConceptId is a long. Inactive and
        /// Deleted are separate booleans with no rule linking them, so any combination of the two
        /// passes.
        /// </summary>
        protected override void LoadConstantFields()
        {
            AddRule(e => e.SigId).Config(new GuidFieldRuleSettings());
            AddRule(e => e.DisplayOrder).Config(new IntegerFieldRuleSettings());
            AddRule(e => e.Disease).Config(new ObjectFieldRuleSettings());
            AddRule(e => e.SnomedCtConceptId).Config(new LongFieldRuleSettings());
            AddRule(e => e.Inactive).Config(new BoolFieldRuleSettings());
            AddRule(e => e.Deleted).Config(new BoolFieldRuleSettings());
            AddRule(e => e.LastModifiedBy).Config(new GuidFieldRuleSettings());
            AddRule(e => e.LastModifiedDate).Config(new DateTimeFieldRuleSettings());
        }

        #endregion

    }
}
