/*
 * Declares fixed field rules for SigInstructionsEntity through the ModelMetadata base. Each
 * property gets one AddRule call, configured with a settings object that matches the property's
 * type. Only Drug, TotalQuantity and TotalIntQuantity are marked required. Comment and
 * DirectionEPrescribe have length caps, and every other field declares only its type.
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
    public class SigInstructionsEntityModelMetadata : ModelMetadata<SigInstructionsEntity>, IModelMetadata<SigInstructionsEntity>, IModelMetadata
    {


        #region Constructors

        /// <summary>
        /// The metadata repository arrives wrapped in Lazy, so its instance is created only when
        /// first read, not when this metadata is constructed.
        /// </summary>
        public SigInstructionsEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {

        }

        #endregion
        #region Constant Fields

        /// <summary>
        /// This override of the ModelMetadata base adds rules with no conditions, unlike the
        /// flag-dependent checks in SigEntityValidator.
        /// </summary>
        protected override void LoadConstantFields()
        {
             AddRule(e => e.Drug).Config(new ObjectFieldRuleSettings() { IsRequired = true });

            // Quantity is kept in two forms, free text and integer, and both must be present.
            AddRule(e => e.TotalQuantity).Config(new StringFieldRuleSettings() { IsRequired = true }); ;
            AddRule(e => e.TotalIntQuantity).Config(new IntegerFieldRuleSettings() { IsRequired = true });
            // IsRequired is set to false outright here, while the other optional fields leave it
            // unset.
            AddRule(e => e.AsNeeded).Config(new BoolFieldRuleSettings() { IsRequired = false }); ;
            // Comment accepts up to 210 characters, while DirectionEPrescribe below is capped at
            // 140.
            AddRule(e => e.Comment).Config(new StringFieldRuleSettings() { MaxLength = 210 });
            AddRule(e => e.Direction).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.DirectionEPrescribe).Config(new StringFieldRuleSettings() { MaxLength = 140 }); ;
            AddRule(e => e.DisplayOrder).Config(new ShortFieldRuleSettings()); ;
            AddRule(e => e.DosageQuantity).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.DosageUom).Config(new ObjectFieldRuleSettings());
            // Duration and Refills are short fields here; SigEntityValidator also requires both to
            // be empty on every instruction of an administered sig.
            AddRule(e => e.Duration).Config(new ShortFieldRuleSettings());
            AddRule(e => e.EndText).Config(new StringFieldRuleSettings());
            AddRule(e => e.Frequency).Config(new ObjectFieldRuleSettings());

            AddRule(e => e.InternalNote).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.PostDosageQuantityText).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.PostDosageUomText).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.PostFrequencyText).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.PostBririrenText).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.PostRouteText).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.BririrenReason).Config(new ObjectFieldRuleSettings());
            AddRule(e => e.Refills).Config(new ShortFieldRuleSettings());
            AddRule(e => e.Route).Config(new ObjectFieldRuleSettings());

            AddRule(e => e.SigComment).Config(new StringFieldRuleSettings()); ;
            AddRule(e => e.SigText).Config(new StringFieldRuleSettings()); ;
            // StartDate and StopDate are typed as date-time fields only; no rule here checks their
            // order.
            AddRule(e => e.StartDate).Config(new DateTimeFieldRuleSettings());
            AddRule(e => e.StartText).Config(new StringFieldRuleSettings());
            AddRule(e => e.StopDate).Config(new DateTimeFieldRuleSettings());
        }

        #endregion

    }
}
